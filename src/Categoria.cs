/*
 * Marks its GameObject with an integer ID that other code can read.
 */
using UnityEngine;

public class Categoria : MonoBehaviour {

    public int ID;
}

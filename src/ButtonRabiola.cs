/*
 * Holds Inspector references to a button's Image and its Button component.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonRabiola : MonoBehaviour {

    public Image ButtonImage;
    public Button bEvent;

}

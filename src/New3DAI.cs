/*
 * Wander AI for an enemy kite in the 3D mode. It always faces origem and moves between points in
 * Alvo, pausing 1.5–3 s at each before picking another at random. When Alvo[0] is empty, Update
 * fills six slots from scene objects chosen by meuID. It also starts a coroutine that sets the
 * speed to 10 after 8 s, so such a kite first travels at the default 40. ControlCamera disables
 * this component when the kite is cut.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class New3DAI : MonoBehaviour
{

    public Transform origem;

    public Animator _animator;
    /// <summary>
    /// Must already hold at least six entries, since Update assigns indexes 0–5 rather than adding
    /// them.
    /// </summary>
    public List<Transform> Alvo = new List<Transform>();

    public float velocity = 40;
    public float MeuAlvo;

    public int[] Teste;
    public int CurrentIndex;
    public bool canCheckPosition;
    /// <summary>
    /// True while resting at a point; it blocks movement until ReturnAction clears it.
    /// </summary>
    public bool iIdle;

    public int RightOrLeft;
    public int meuID;
	void Start ()
    {
        // Kites whose targets were already set start at speed 10 at once; the others keep 40 until
        // VelocidadeNormal runs.
        if (Alvo[0] != null)
        {
            velocity = 10;
        }
        _animator.SetBool("IdleEnemy", true);
        CheckPositions();
	

	}

    void CheckPositions()
    {

        // Int Random.Range excludes Count, so any slot can be picked, including the one just
        // reached; in that case the kite rests again on the next frame.
        CurrentIndex = Random.Range(0, Alvo.Count);
    }

    IEnumerator ReturnAction()
    {
        // Random.Range with floats gives a pause between 1.5 and 3 s.
        yield return new WaitForSeconds(Random.Range(1.5f, 3f));
        CheckPositions();
        iIdle = false;

    }

    IEnumerator VelocidadeNormal()
    {

        yield return new WaitForSeconds(8f);
        velocity = 10;
    }

    // Update is called once per frame
    void Update ()
    {
        if (Alvo[0] == null)
        {
            StartCoroutine("VelocidadeNormal");
            // Each meuID from 0 to 5 gets its own three points plus their "A" counterparts.
            if (meuID == 0)
            {
                Alvo[2] = GameObject.Find("Local 1").transform;
                Alvo[1] = GameObject.Find("Local 2").transform;
                Alvo[0] = GameObject.Find("Local 4").transform;

                Alvo[3] = GameObject.Find("Local 1A").transform;
                Alvo[4] = GameObject.Find("Local 2A").transform;
                Alvo[5] = GameObject.Find("Local 4A").transform;
            }

            else if (meuID == 1)
            {
                Alvo[2] = GameObject.Find("Local 1").transform;
                Alvo[1] = GameObject.Find("Local 2").transform;
                Alvo[0] = GameObject.Find("Local 3").transform;

                Alvo[3] = GameObject.Find("Local 1A").transform;
                Alvo[4] = GameObject.Find("Local 2A").transform;
                Alvo[5] = GameObject.Find("Local 3A").transform;
            }

            else if (meuID == 2)
            {
                Alvo[2] = GameObject.Find("Local 3").transform;
                Alvo[1] = GameObject.Find("Local 2").transform;
                Alvo[0] = GameObject.Find("Local 5").transform;

                Alvo[3] = GameObject.Find("Local 2A").transform;
                Alvo[4] = GameObject.Find("Local 5A").transform;
                Alvo[5] = GameObject.Find("Local 3A").transform;
            }

            else if (meuID == 3)
            {
                Alvo[2] = GameObject.Find("Local 1").transform;
                Alvo[1] = GameObject.Find("Local 6").transform;
                Alvo[0] = GameObject.Find("Local 4").transform;

                Alvo[3] = GameObject.Find("Local 1A").transform;
                Alvo[4] = GameObject.Find("Local 6A").transform;
                Alvo[5] = GameObject.Find("Local 4A").transform;
            }
            else if (meuID == 4)
            {
                Alvo[2] = GameObject.Find("Local 3").transform;
                Alvo[1] = GameObject.Find("Local 5").transform;
                Alvo[0] = GameObject.Find("Local 6").transform;


                Alvo[3] = GameObject.Find("Local 3A").transform;
                Alvo[4] = GameObject.Find("Local 5A").transform;
                Alvo[5] = GameObject.Find("Local 6A").transform;

            }
            else if (meuID == 5)
            {
                Alvo[2] = GameObject.Find("Local 5").transform;
                Alvo[1] = GameObject.Find("Local 6").transform;
                Alvo[0] = GameObject.Find("Local 4").transform;

                Alvo[3] = GameObject.Find("Local 5A").transform;
                Alvo[4] = GameObject.Find("Local 6A").transform;
                Alvo[5] = GameObject.Find("Local 4A").transform;

            }
        }
        


        transform.LookAt(origem.position);
        if (!iIdle)
        {
            // The kite moves only once targets exist, and moving also enables the arrival check
            // below, so that check never reads an empty slot.
            if (Alvo[0] != null)
            {
                transform.position = Vector3.MoveTowards(transform.position, Alvo[CurrentIndex].position, velocity * Time.deltaTime);
                canCheckPosition = true;
            }
        }
       

        if (canCheckPosition)
        {
            float dist = (transform.position - Alvo[CurrentIndex].transform.position).magnitude;
            // Within 1 unit counts as arrived: the kite stops, and ReturnAction picks the next
            // point after its pause.
            if (dist <= 1)
            {
                iIdle = true;
                StartCoroutine("ReturnAction");
                canCheckPosition = false;
            }

        }
    }

    void Fly()
    {
        transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime * 10);
        
    }

}

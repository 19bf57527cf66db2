/*
 * Steers the player's kite in the 3D mode. Update reads the keys that choose flying, returning or
 * a half-second spin. It raycasts along the line each frame to cut or catch enemies, or to lose,
 * and clamps angles and height. FixedUpdate then runs Fly, Retorno or BackRotation and turns the
 * Rigidbody by eulerAngleVelocity. Score, timer and spawn flags are shared through static fields
 * of InGameManager3D. Losing, by the timer or by being cut, starts the ad and lose-game coroutines
 * and then disables this component, which stops Update and FixedUpdate.
 */
using UnityEngine;
using System.Collections;

public class ControlCamera : MonoBehaviour
{
    public Transform Carretel;
    /// <summary>
    /// Angular speed in degrees per second, applied every FixedUpdate. Only z is set, by Disbicar,
    /// and it is zeroed when a spin ends or Space is pressed.
    /// </summary>
    public Vector3 eulerAngleVelocity;
    public Transform Posicao1;
    public int myFunction;
    public Transform MinhaRabiola;
    //Animações
    public Rigidbody rb;
    public Animator _animator;
    /// <summary>
    /// Flips on every Disbicar call, so consecutive spins alternate direction.
    /// </summary>
    bool LadoDisbicar;
    public GameManager GameManagerAcess;
    public InGameManager3D managerAcess;
    public bool PodeVoar;
    public bool EstaDisbicando;
    /// <summary>
    /// Seconds spent in the current spin; a spin ends at 0.5.
    /// </summary>
    public float startTimer;                    //Start
    /// <summary>
    /// While set, FixedUpdate keeps straightening the z angle with BackRotation at 90 degrees per
    /// second.
    /// </summary>
    public bool backRotation;    //Voltar a Rotação
    public bool podeVoltar;
    public bool Retornando;

    //Velocidade da Linha repassada
    float currentDistance;

    /// <summary>
    /// Extra orbit speed for Fly. It is reset to 0 whenever BackRotation runs, and the flying
    /// animation starts only once it reaches 3.
    /// </summary>
    public float velocidadeAdicional;

    public GameObject myCollider;
    public LineRenderer myLineRender;

    /// <summary>
    /// Set after the first ad attempt, so Callpropaganda tries at most once per component.
    /// </summary>
    public bool canShow;

    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Starts a spin: cancels any pending RunKite, drops the flying animation, stops linear motion
    /// and sets a z angular speed whose sign follows LadoDisbicar. Example: a first "Direita" sets
    /// -80 and the next "Direita" sets 210. At 210 deg/s a 0.5 s spin turns about 105 degrees. An
    /// unrecognised Tipo leaves the previous speed.
    /// </summary>
    public void Disbicar(string Tipo)
    {
        StopCoroutine("RunKite");
        _animator.SetBool("IsFly", false);
        EstaDisbicando = true;
        //Troca o lado de cada tipo de disbicada.
        LadoDisbicar = !LadoDisbicar;
        // Restarting the timer and clearing backRotation make a spin pressed mid-spin or
        // mid-straightening run its full 0.5 s.
        startTimer = 0;
        backRotation = false;

        rb.velocity = Vector3.zero;
        if (LadoDisbicar)
        {
            //Caso base, Caso seja a esquerda ou normal.
            if (Tipo == "Normal" || Tipo == "Esquerda")
            {
                eulerAngleVelocity.z = -210;
            }

            else if (Tipo == "Direita")
            {
                eulerAngleVelocity.z = -80;
            }
            

        }

        else if(!LadoDisbicar)
        {
            //Caso base, Caso seja a direita ou normal.
            if (Tipo == "Direita" || Tipo == "Normal")
            {
                eulerAngleVelocity.z = 210;
            }

            else if (Tipo == "Esquerda")
            {
                
                eulerAngleVelocity.z = 80;
            }

        }

    }


  
    /// <summary>
    /// Straightens the kite's z angle toward zero. At 165 or more it turns positively until the
    /// angle wraps past 360; at 164 or less it turns negatively down to 0; between 164 and 165 it
    /// does nothing. Because eulerAngles.z lies in 0–360, it acts only when z is 2 or more.
    /// podeVoltar is raised when, after the turn, z reads 359 or more or 2 or less. Example: at
    /// speed 90 and a 0.02 s step, z=170 gains 1.8 per step.
    /// </summary>
    void BackRotation(float speed)
    {
       velocidadeAdicional = 0;
        if (transform.eulerAngles.z <= -1.0f || transform.eulerAngles.z >= 2.0f)
        {
          if (transform.eulerAngles.z >= 165)
            {
                
                transform.Rotate(new Vector3(0, 0, 1) * Time.deltaTime * speed);
            }

           else if (transform.eulerAngles.z <= 164)
            {
                if (transform.eulerAngles.z > 0)
                {
                    transform.Rotate(new Vector3(0, 0, -1) * Time.deltaTime * speed);
                }
                
            }
            
            if (transform.eulerAngles.z >= 359 || transform.eulerAngles.z <= 2.0f)
            {
                podeVoltar = true;
            }
        }
            
    }

    void Run()
    {
 
    }

    /// <summary>
    /// Casts from the kite toward the reel, only as far as the reel and only against the given
    /// layer mask, so whatever the line crosses is found. An "Enemy" hit below MinhaRabiola's
    /// height means the player cut that enemy. A hit at or above that height means the player was
    /// cut, since Mathf.Sign returns 1 for zero.
    /// </summary>
    void RayCasting()
    {
        Vector3 direction = (Carretel.transform.position - transform.position).normalized;
        float distancia = (transform.position - Carretel.transform.position).magnitude;
        RaycastHit hit;
        if (Physics.Raycast(transform.position, direction, out hit, distancia, 0x001000))
        {
            if (hit.transform.tag == "Enemy")
            {
                // Random.Range with ints excludes the upper bound, so this picks 0, 1 or 2, one of
                // three cut sounds.
                int random = Random.Range(0, 3);

                print(hit.transform.name);
                Debug.DrawLine(hit.point, Carretel.transform.position);
                
                if (Mathf.Sign(hit.point.y - MinhaRabiola.transform.position.y) < 0)
                {
                    // Turns the enemy into a falling kite: its line collider, AI and animations go
                    // off, and the marker and DownEnemy3D go on. The parent is retagged "Aparar",
                    // so a later ray over it is treated as a catch.
                    hit.transform.parent.FindChild("Collider").gameObject.SetActive(false);
                    hit.transform.parent.GetComponent<New3DAI>()._animator.SetBool("IdleEnemy", false);
                    hit.transform.parent.GetComponent<New3DAI>()._animator.SetBool("IsFly", false);
                    hit.transform.parent.GetComponent<New3DAI>().enabled = false;
                    hit.transform.parent.FindChild("Seta").gameObject.SetActive(true);
                    hit.transform.parent.GetComponent<DownEnemy3D>().enabled = true;
                    InGameManager3D.MandaOutro = true;
                    managerAcess.HudAnimator.SetBool("Added", true);

                    managerAcess.UpdateUI("Cortado");

                    // A cut is worth 50 money and 5 more seconds on the timer.
                    InGameManager3D.DinheiroObtido += 50;
                    hit.transform.parent.tag = "Aparar";
                    InGameManager3D.Timer += 5;
                    if (random == 0)
                    {
                        GameManagerAcess.audioSource.PlayOneShot(GameManagerAcess.Clipes[3]);
                    }

                    else if (random == 1)
                    {
                        GameManagerAcess.audioSource.PlayOneShot(GameManagerAcess.Clipes[4]);
                    }

                    else if (random == 2)
                    {
                        GameManagerAcess.audioSource.PlayOneShot(GameManagerAcess.Clipes[5]);
                    }
                   

                }

                else if (Mathf.Sign(hit.point.y - MinhaRabiola.transform.position.y) > 0)
                {
                    int random1 = Random.Range(0, 2);

                    if (random1 == 0)
                    {
                        GameManagerAcess.audioSource.PlayOneShot(GameManagerAcess.Clipes[11]);
                    }

                    else if (random1 == 1)
                    {
                        GameManagerAcess.audioSource.PlayOneShot(GameManagerAcess.Clipes[12]);
                    }

                    // Being cut does what LoseGame does, plus a camera rotation and untagging the
                    // enemy so it is not hit again.
                    GameManagerAcess.canLookCamera = true;
                    GameManagerAcess.StartCoroutine("RotateCamera");
                    rb.useGravity = true;
                    rb.isKinematic = false;
                    hit.transform.parent.tag = "Untagged";
                    myLineRender.enabled = false;
                    StartCoroutine("CallLoseGame");
                    StartCoroutine("Callpropaganda");
                    // Disabling the component stops Update and thus this raycast; the coroutines
                    // started above keep running on the disabled component.
                    enabled = false;
                }
              
            }

            // A ray crossing a falling cut kite catches it. The kite adds 10 timer seconds, stops
            // falling and is snapped to the hit point. It is reparented under myCollider so it
            // rides the player's line, and untagged so it counts once. DeathEnemy3D then hides it
            // after 5 s.
            if (hit.transform.tag == "Aparar")
            {
                print("Fuck");
                managerAcess.UpdateUI("Aparado");
                hit.transform.GetComponent<DeathEnemy3D>().enabled = true;
                hit.transform.GetComponent<Rigidbody>().useGravity = false;
                hit.transform.GetComponent<DownEnemy3D>().enabled = false;
                hit.transform.FindChild("Seta").gameObject.SetActive(false);
                InGameManager3D.Timer += 10;
                managerAcess.HudAnimator.SetBool("Added", true);

                hit.transform.position = hit.point;

                GameManagerAcess.audioSource.PlayOneShot(GameManagerAcess.Clipes[2]);
                hit.transform.parent.parent = myCollider.transform;
                hit.transform.tag = "Untagged";

            }
        }
    }

    /// <summary>
    /// Called from Update every frame while the timer is at or below zero; disabling the component
    /// at the end makes this run once.
    /// </summary>
    public void LoseGame()
    {
        GameManagerAcess.audioSource.PlayOneShot(GameManagerAcess.Clipes[12]);
        rb.useGravity = true;
        rb.isKinematic = false;
        myLineRender.enabled = false;
        StartCoroutine("Callpropaganda");
        StartCoroutine("CallLoseGame");
        enabled = false;
    }

    /// <summary>
    /// Waits 1.3 s, then shows an interstitial ad if one is loaded. canShow is set even when no ad
    /// was loaded, so it is tried only once.
    /// </summary>
    IEnumerator Callpropaganda()
    {
        yield return new WaitForSeconds(1.3f);
        if(!canShow)
        {
            if (AdmobVNTIS_Interstitial._isAdLoaded())
            {
                AdmobVNTIS_Interstitial._showInterstitialImmediately();
            }
            canShow = true;
        }
        
    }
    /// <summary>
    /// After 3 s, hands the loss to InGameManager3D and zeroes the timer.
    /// </summary>
    IEnumerator CallLoseGame()
    {
        print("Ué");
        yield return new WaitForSeconds(3);
        managerAcess.LoseGame();
        InGameManager3D.Timer = 0;

    }

    /// <summary>
    /// Restores the flying animation 2 s after being started; Disbicar and Retorno cancel it by
    /// name.
    /// </summary>
    IEnumerator RunKite()
    {
        yield return new WaitForSeconds(2);
        _animator.SetBool("IsFly", true);
    }



    // Update is called once per frame
    void Update()
    {
        if (InGameManager3D.Timer <= 0)
        {
            LoseGame();
        }
        RayCasting();

        // Snaps z angles in 190–200 up to 200 and in 160–170 down to 160, so the kite skips those
        // two bands.
        if (transform.localEulerAngles.z >= 190)
        {
            if (transform.eulerAngles.z <= 200)
            {
                transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 200);
            }
            
        }

        if(transform.localEulerAngles.z >= 160)
        {
            if (transform.localEulerAngles.z <= 170)
            {
                transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 160);
            }
        }

        //Caso for disbicar, utiliza a velocidade para disbicar.
        if (EstaDisbicando)
        {
            // During a spin the kite also orbits Posicao1 at a random 10–19 degrees per second.
            // After 0.5 s the spin speed is cleared and straightening takes over.
            startTimer += Time.deltaTime;
            transform.RotateAround(Posicao1.position, transform.right, Random.Range(10, 20) * Time.deltaTime);
            if (startTimer >= 0.5f)
            {
                backRotation = true;
                startTimer = 0;
                eulerAngleVelocity.z = 0;
                EstaDisbicando = false;
             
              
            }

        }

        // Left and Right trigger spins and cancel flying and returning. Up starts returning. Space
        // stops spinning and starts flying. Down also clears podeVoltar before returning.
        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            PodeVoar = false;
            Retornando = false;
            Disbicar("Direita");


        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            PodeVoar = false;
            Retornando = false;
            Disbicar("Esquerda");

        }
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            PodeVoar = false;
            Retornando = true;


        }


        if(Input.GetKeyDown(KeyCode.Space))
        {
            eulerAngleVelocity.z = 0;
            PodeVoar = true;
        }


        if(Input.GetKeyDown(KeyCode.DownArrow))
        {
            podeVoltar = false;
            PodeVoar = false;
            Retornando = true;
        }

        // Keeps the kite no lower than y = -22.
        if(transform.position.y <= -22)
           {
            transform.position = new Vector3(transform.position.x, -22, transform.position.z);
        }

    }


    /// <summary>
    /// Runs each FixedUpdate while Retornando: stops flying, straightens at 120 deg/s and orbits
    /// Posicao1 backwards at 5 deg/s. While within 100 units of the reel, it also moves back 10 and
    /// up 5 units per second in local space.
    /// </summary>
    public void Retorno()
    {
       
        StopCoroutine("RunKite");
        _animator.SetBool("IsFly", false);
        rb.velocity = Vector3.zero;
        PodeVoar = false;
        BackRotation(120);
        transform.RotateAround(Posicao1.position, -transform.right, 5 * Time.deltaTime);
        if (currentDistance < 100)
        {
            transform.Translate(new Vector3(0, 0, 1) * Time.deltaTime * -10);
            transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime * 5);
        }

    }

    /// <summary>
    /// Runs each FixedUpdate while PodeVoar: orbits Posicao1 at 15 + velocidadeAdicional degrees
    /// per second. When farther than 50 units from the reel, it also moves forward 5 units per
    /// second. Clearing backRotation stops straightening during flight.
    /// </summary>
    public void Fly()
    {


        if(velocidadeAdicional >= 3)
        {
            _animator.SetBool("IsFly", true);
        }

        //Voar espontaneamente para a posição do carretel.

        if (currentDistance > 50)
        {
            transform.Translate(new Vector3(0, 0, 1) * Time.deltaTime * 5);
        }
        transform.RotateAround(Posicao1.position, transform.right, (15 + velocidadeAdicional) * Time.deltaTime);
       
            podeVoltar = false;
       
        backRotation = false;
    }

    void FixedUpdate()
    {
        // eulerAngles.x is reported in 0–360, so a small backward tilt such as -10 reads 350 and
        // is reset to 0.
        if (transform.eulerAngles.x >= 300)
        {
            transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, transform.eulerAngles.z);
        }

       
        // Flying takes priority: it clears Retornando before the return check below.
        if (PodeVoar)
        {
            Retornando = false;
            Fly();
        }

        if (Retornando)
        {
            Retorno();
        }


        //Ele começa a voltar a rotação do protagonista da historia.
        if (backRotation)
        {
            BackRotation(90);
           

        }


        // Measured after this step's movement, so Fly and Retorno see the previous step's
        // distance.
        currentDistance = (transform.position - Carretel.transform.position).magnitude;
        // The per-step rotation is speed times step, e.g. z=-210 with a 0.02 s step turns -4.2
        // degrees.
        Quaternion deltaRotation = Quaternion.Euler(eulerAngleVelocity * Time.deltaTime);
        rb.MoveRotation(rb.rotation * deltaRotation);
    }
}

/*
 * Drives one object's flight against marker objects that are looked up by name at start. Each
 * Update moves it along z and casts a ray toward MeuCarretel, which can switch off another PipaAI
 * or attach an object named Cortado. Before JaComecou it walks to the nearer side marker;
 * afterwards it is clamped to the viewport and to the top and bottom markers. NewAI then runs a
 * state machine that calls Disbica on a timer. Disbica sets eulerAngleVelocity.z, FixedUpdate
 * applies that spin to rb, and the TimerAI block zeroes it after 0.3 s and hands control to
 * BackRotation.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PipaAI : MonoBehaviour {
    public Transform MeuCarretel, MeuColisor;
    /// <summary>
    /// Spin in degrees per second. Only z is ever set, and FixedUpdate turns it into a rotation of
    /// rb on each physics step.
    /// </summary>
    public Vector3 eulerAngleVelocity;
    public Rigidbody rb;
    bool ChangeRotation;

    public GameObject PontoMaximoDireita, PontoMaximoEsquerda, PontoMaximoBaixo, PontoMaximoCima, PontoMeio;
    bool startRotate, startAI, backRotation;
    /// <summary>
    /// startTimer is shared by the TimerBoolRotate and TimerAI blocks; rotateSpeed is the climb
    /// speed Disbica picks for the TimerAI burst.
    /// </summary>
    float startTimer, setTimer, rotateSpeed;

    public enum Acoes
    {
        Start,
        Idle, Subir, Retao, Atacar, Lado_Esquerdo, Lado_Direito, Rotate_Direita, Rotate_Esquerda
    };
    float Delay = 0.3f, TempoRetao_Max = 2;
    public float DelayTime, DelayTime2;
    public Acoes currentState;
    float Delay2 = 0;
    public bool Direto_Esquerdo, Retao_Esquerdo, Baixo_Esquerdo,Direto_Direita, Retao_Direita;
    public float TempoRetao;
    public int RandomStart;
    void SetCurrentState(Acoes state)
    {
        currentState = state;
    }
    /// <summary>
    /// The markers are found by exact name before the first Update, which reads them every frame,
    /// so the scene must contain all five of them.
    /// </summary>
    IEnumerator Start()
    {
        PontoMaximoBaixo = GameObject.Find("PontoMaximoBaixo");
        PontoMaximoEsquerda = GameObject.Find("PontoMaximoEsquerda");
        PontoMaximoDireita = GameObject.Find("PontoMaximoDireita");
        PontoMaximoCima = GameObject.Find("PontoMaximoCima");
        PontoMeio = GameObject.Find("PontoMeio");

        yield return new WaitForSeconds(2);
    }

    /// <summary>
    /// Runs one step of the automatic state machine. From Start it turns toward the middle, then
    /// rotates in 0.3 s taps until the angle lands in a target window, then flies sideways for two
    /// seconds before turning again.
    /// </summary>
    void NewAI()
    {
        if (Input.GetKeyDown(KeyCode.P))
        {
            print(Mathf.Sign(transform.position.x - PontoMeio.transform.position.x) + transform.parent.name);
        }


        // Mathf.Sign returns 1 for zero, so an object exactly on PontoMeio's x counts as right of
        // it, and Start then picks Rotate_Esquerda.
        float positionSign_x = Mathf.Sign(transform.position.x - PontoMeio.transform.position.x);
        float positionSign_y = Mathf.Sign(transform.position.y - PontoMeio.transform.position.y);
        
        if (Input.GetKeyDown(KeyCode.Q))
        {
            transform.eulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 100);
        }

        print("Jasdasdaosjdajs d");

        switch (currentState)
        {
            case Acoes.Start:
                if (positionSign_x > 0)
                {
                    currentState = Acoes.Rotate_Esquerda;
                }
                else
                if (positionSign_x < 0)
                {
                    currentState = Acoes.Rotate_Direita;
                }
                break;
            // Taps left every Delay seconds until local z falls between 270 and 280, the angle
            // that Fly("Esquerda") holds. DelayTime is not cleared when this state is left, so the
            // leftover carries into Lado_Esquerdo's two-second count.
            case Acoes.Rotate_Esquerda:
                DelayTime += Time.deltaTime;
                if (DelayTime >= Delay)
                {
                    Disbica(ChangeRotation, true, "Esquerda");
                    DelayTime = 0;
                }

                if (transform.localEulerAngles.z >= 270)
                {
                    if (transform.localEulerAngles.z <= 280)
                    {
                        backRotation = false;
                        currentState = Acoes.Lado_Esquerdo;
                    }
                }
                break;
            // Mirrors Rotate_Esquerda, using right taps and a window of 92 to 100 that matches the
            // 92 Fly("Direita") snaps to.
            case Acoes.Rotate_Direita:
                DelayTime += Time.deltaTime;
                if (DelayTime >= Delay)
                {
                    Disbica(ChangeRotation, true, "Direita");
                    DelayTime = 0;
                }

                if (transform.localEulerAngles.z >= 92)
                {
                    if (transform.localEulerAngles.z <= 100)
                    {
                        backRotation = false;
                         
                        currentState = Acoes.Lado_Direito;
                    }
                }
                break;
            // Flies right for about two seconds and then turns left. DelayTime is left at two or
            // more, so Rotate_Esquerda already finds it past Delay and taps on its first frame
            // before resetting it.
            case Acoes.Lado_Direito:
                backRotation = false;
                Fly("Direita");
                DelayTime += Time.deltaTime;
                if (DelayTime >= 2)
                {
                    currentState = Acoes.Rotate_Esquerda;
                }
                break;
            // After two seconds this state turns back only if the object is left of PontoMeio.
            // Otherwise it clears DelayTime and stays in Lado_Esquerdo for another two seconds,
            // checking again each time.
            case Acoes.Lado_Esquerdo:

                backRotation = false;
                Fly("Esquerda");
                DelayTime += Time.deltaTime;
                if (DelayTime >= 2)
                {
                    if (positionSign_x < 0)
                    {
                        currentState = Acoes.Rotate_Direita;
                    }
                    else
                    {
                        DelayTime = 0;
                    }
                }
                break;
        }
    }

    IEnumerator Acao()
    {
        print("ACao2");

        float outPosition_x = Mathf.Sign(transform.position.x - PontoMeio.transform.position.x);
        float outPosition_y = Mathf.Sign(transform.position.y - PontoMeio.transform.position.y);
        if (outPosition_x == 1)
        {
           
        }
        yield return null;

    }
    public float distanceDireita, distanceEsquerda, distanceBaixo, distanceCima;

    
    int RandomAxisZ = 0;
    /// <summary>
    /// Each limit is checked before the move, so local z can pass 110 or 25 by one frame's step at
    /// 10 units per second. Fica, or any other string, leaves the object where it is.
    /// </summary>
    void Going(string FrenteOuTrás)
    {
        if(FrenteOuTrás == "Fica")
        {
            //NADA

        }
        else
        if (FrenteOuTrás == "Tras")
        {
            if (transform.localPosition.z <= 110)
            {
                transform.Translate((Vector3.forward) * Time.deltaTime * -10);
            }
        }
        else
        if (FrenteOuTrás == "Frente")
        {
            if (transform.localPosition.z >= 25)
            {
                transform.Translate((Vector3.forward) * Time.deltaTime * 10);

            }
        }
        
    }
    public bool Gravidade;
    bool comeco;
    public bool JaComecou;
    void PlayerMovementClamping()
    {
        //The player's position in viewport space.
        Vector3 pos = Camera.main.WorldToViewportPoint(transform.position);
        //Position is clamped between 0.05 and 0.95 on the x axis.
        if (pos.x < 0.05)
        {
            // Only the left edge also sets backRotation, so touching it starts the righting turn;
            // the right edge just clamps.
            backRotation = true;
            Debug.Log("Left edge of view");
            pos.x = 0.05f;
            transform.position = Camera.main.ViewportToWorldPoint(pos);
        }
        else if (pos.x > 0.95)
        {
            Debug.Log("Right edge of view");
            pos.x = 0.95f;
            transform.position = Camera.main.ViewportToWorldPoint(pos);
        }
        
    }
    void Update() {
        if(Input.GetKeyDown(KeyCode.Alpha9))
        {
            float outPosition_y = Mathf.Sign(transform.position.y - PontoMeio.transform.position.y);

            if(outPosition_y <= 1)
            {
        
            }
        }

        #region Going
        // RandomAxisZ selects the depth motion: 0 stays, 1 moves back and 2 moves forward. Holding
        // Alpha3 adds a forward move in the same frame.
        if (RandomAxisZ == 0)
        {
            Going("Fica");
        }
        else
        if (RandomAxisZ == 1)
        {
            Going("Tras");

        }
        else
        if (RandomAxisZ == 2)
        {
            Going("Frente");

        }
        if (Input.GetKey(KeyCode.Alpha3))
        {
            Going("Frente");
        }
        #endregion

        #region RayCast
        Vector3 fwd = (MeuCarretel.transform.position - transform.position).normalized;
        RaycastHit hit;
        if (Physics.Raycast(transform.position, fwd, out hit, Mathf.Infinity))
        {
            // A hit named Collider that is neither this object nor MeuColisor is treated as
            // another object's collider. Its parent's PipaAI is switched off and its DeathEnemy
            // switched on, the parent is renamed Cortado, and its Collider child is hidden so the
            // ray cannot match it again. The parent must carry both components.
            if (hit.transform.name == "Collider" && hit.transform != transform && hit.transform != MeuColisor)
            {
                print("CORTOU");
                hit.transform.parent.GetComponent<PipaAI>().enabled = false;
                hit.transform.parent.GetComponent<DeathEnemy>().enabled = true;
                hit.transform.parent.transform.name = "Cortado";
                hit.transform.parent.FindChild("Collider").gameObject.SetActive(false);
                inGameManager.PodeInstanciar = true;
                Debug.DrawLine(transform.position, hit.transform.position, Color.green);
            }

            // A transform already named Cortado is put under this object's AnimaPipa child at the
            // local origin, made kinematic, stripped of its BoxCollider and renamed. It then moves
            // with this object and no longer matches either check, which requires it to have a
            // Rigidbody and a BoxCollider.
            if (hit.transform.name == "Cortado" && hit.transform != transform)
            {
                hit.transform.position = hit.point;
                hit.transform.parent = transform.FindChild("AnimaPipa");

                hit.transform.localPosition = new Vector3(0, 0, 0);
                hit.transform.GetComponent<Rigidbody>().isKinematic = true;
                hit.transform.GetComponent<BoxCollider>().enabled = false;
                hit.transform.name = "(@";
            }
        }
        #endregion RayCast



        distanceBaixo = Mathf.Abs(transform.position.y - PontoMaximoBaixo.transform.position.y);
        distanceCima = Mathf.Abs(transform.position.y - PontoMaximoCima.transform.position.y);
        distanceDireita= (transform.position - PontoMaximoDireita.transform.position).magnitude;
        distanceEsquerda = (transform.position - PontoMaximoEsquerda.transform.position).magnitude;

        // PROCURA TELA
        if (JaComecou == true)
        {
            PlayerMovementClamping();

            if (transform.position.y <= PontoMaximoBaixo.transform.position.y) {
                transform.position = new Vector3(transform.position.x, PontoMaximoBaixo.transform.position.y, transform.position.z);
            }

            if (transform.position.y >= PontoMaximoCima.transform.position.y)
            {
                transform.position = new Vector3(transform.position.x, PontoMaximoCima.transform.position.y, transform.position.z);
            }
                
        }
        else
        if (!JaComecou)
        {
            // Before JaComecou, the object moves at 30 units per second toward whichever side
            // marker is closer, with a tie going left. It counts as started within 2 units of the
            // left marker or 1 unit of the right one. Example: 40 units from the left and 50 from
            // the right, it moves 0.5 units left in a 1/60 s frame.
            float step = 30 * Time.deltaTime;
            // ESQUERDA
            if( (transform.position - PontoMaximoEsquerda.transform.position).magnitude <= (transform.position - PontoMaximoDireita.transform.position).magnitude  )
            {
                transform.position = Vector3.MoveTowards(transform.position, PontoMaximoEsquerda.transform.position, step);

                if( (transform.position - PontoMaximoEsquerda.transform.position).magnitude <= 2)
                {
                    JaComecou = true;
                }
            }
            // DIREITA
            else
            if ((transform.position - PontoMaximoDireita.transform.position).magnitude <= (transform.position - PontoMaximoEsquerda.transform.position).magnitude)
            {
                transform.position = Vector3.MoveTowards(transform.position, PontoMaximoDireita.transform.position, step);

                if ((transform.position - PontoMaximoDireita.transform.position).magnitude <= 1)
                {
                    JaComecou = true;
                }
            }

        }

        NewAI();


        #region Keyboards
        if (Input.GetKeyDown(KeyCode.W))
        {
            Disbica(ChangeRotation, true, "Normal");
        }

        if (Input.GetKeyDown(KeyCode.A))
        {
            Disbica(ChangeRotation, true, "Esquerda");
        }

        if (Input.GetKeyDown(KeyCode.D))
        {
            Disbica(ChangeRotation, true, "Direita");
        }
        if (Input.GetKey(KeyCode.S))
        {
            backRotation = false;
        }
        #endregion


        #region TimerBoolRotate
        if (startRotate)
        {
            startTimer += Time.deltaTime;

            if(startTimer >= setTimer)
            {
                eulerAngleVelocity.z = 0;
                setTimer = 0;
                startRotate = false;
            }
        }
        #endregion
        #region TimerAI
        // For 0.3 s after each Disbica, the object also climbs along its local up at rotateSpeed,
        // which is 8 or 4 units per second. Then the spin is zeroed and backRotation takes over. A
        // new Disbica within those 0.3 s restarts the count.
        if (startAI)
        {
            startTimer += Time.deltaTime; 

            transform.Translate((Vector3.up) * Time.deltaTime* rotateSpeed);
            if (startTimer >= 0.3f)
            {
                eulerAngleVelocity.z = 0;

                startTimer = 0;
                backRotation = true;
                startAI = false;
            }
        }
        #endregion


        if (backRotation) {
            BackRotation();
            
        }

      
    }

    /// <summary>
    /// Time.deltaTime equals the fixed step here. With the default 0.02 s, a z spin of -300 turns
    /// rb 6 degrees per step, about 90 degrees over one 0.3 s tap.
    /// </summary>
    void FixedUpdate() {

        Quaternion deltaRotation = Quaternion.Euler(eulerAngleVelocity * Time.deltaTime);
        rb.MoveRotation(rb.rotation * deltaRotation);
    }

    /// <summary>
    /// The move along local up at 15 units per second happens before z is forced to 92 or 270, so
    /// it uses the previous frame's angle; any other direction keeps the current angle. TempoRetao
    /// wraps to zero every TempoRetao_Max seconds.
    /// </summary>
    void Fly(string Direction)
    {
        TempoRetao += Time.deltaTime;
        transform.Translate((Vector3.up) * Time.deltaTime * 15);
        if(Direction == "Direita")
            { 
            transform.eulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 92);
        }else
        if (Direction == "Esquerda")
        {
            transform.eulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 270);
        }

        if(TempoRetao >= TempoRetao_Max)
        {
            TempoRetao = 0;
        }
    }
    /// <summary>
    /// Turns the object toward zero at 50 degrees per second. Angles of 165 or more climb to 360
    /// and wrap to zero, while angles above zero up to 164 come down. Example: from 200 it takes
    /// 3.2 s, and from 100 it takes 2 s. Angles strictly between 164 and 165 are left alone.
    /// </summary>
    void BackRotation()
    {
        if (transform.eulerAngles.z >= 165){
            transform.Rotate((Vector3.forward) * Time.deltaTime*50);

        }
        else
        {
            if(transform.eulerAngles.z <= 164)
            {
                if(transform.eulerAngles.z > 0)
                {
                    transform.Rotate((Vector3.back) * Time.deltaTime * 50);

                }
            }
        }
    }
    /// <summary>
    /// Starts one tap: it resets startTimer, pauses BackRotation, starts the TimerAI burst and sets
    /// the z spin. Lado picks one of the two speeds in the Tipo row, and ChangeRotation is flipped
    /// after being passed in, so successive taps alternate. Example: with ChangeRotation false, two
    /// Esquerda taps give 80 and then -300. An unknown Tipo sets the spin to zero.
    /// </summary>
    void Disbica(bool Lado, bool StartTime, string Tipo) {
        startTimer = 0;
        backRotation = false;
        startAI = true;
        ChangeRotation = !ChangeRotation;

        float value = 0;
        float value2 = 0;
        if (Tipo == "Normal")
        {
            rotateSpeed = 8;
            value = -300;
            value2 = 300;
        }else
        if (Tipo == "Direita")
        {
            rotateSpeed = 4;
            value = -80;
            value2 = 300;
        }else
        if (Tipo == "Esquerda")
        {
            rotateSpeed = 4;
            value = -300;
            value2 = 80;
        }
        if (Lado)
        {
            eulerAngleVelocity.z = value;
        }else
        if (!Lado)
        {
            eulerAngleVelocity.z = value2;

        }
    }
}

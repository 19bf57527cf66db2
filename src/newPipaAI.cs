/*
 * Runs an automatic flight loop for one object. Start waits two seconds, then CheckPosition sorts
 * the object into a quadrant around PontoMeio, and Action turns that quadrant and the height above
 * PontoBaixo into a PipaMovement. FixedUpdate passes Acoes by name to StartCoroutine on every
 * physics step. Acoes taps the spin through Disbica until the angle reaches a target window, then
 * switches to Fly, which holds that angle and moves until a time or height limit, after which Idle
 * restarts Start.
 */
using UnityEngine;
using System.Collections;

public class newPipaAI : MonoBehaviour {
    Vector3 eulerAngleVelocity;
    public Rigidbody rb;
    private float rotateSpeed;
    PipaMovement Movement;



    #region Points
    public Transform PontoMeio,PontoBaixo, PontoDireito;
    #endregion

    #region EstadosAtuais
    bool ChangeRotation;

    /// <summary>
    /// Quadrant flags set by CheckPosition; after each call exactly one of them is true.
    /// </summary>
    bool direita_Cima, direita_Baixo, esquerda_Cima, esquerda_Baixo;

    #endregion

    #region Timers
    bool ComecaDibicar, canFly;
    float stayTimer; // TIMER PARA DESCANSO(SOZINHA)
    /// <summary>
    /// _globalTimer spaces the taps and _globalTimer2 measures the JustIdle spell; ActionString
    /// selects the Fly branch.
    /// </summary>
    float _globalTimer, _globalTimer2;
    string ActionString;
    int maxTime;
    #endregion



    /// <summary>
    /// The Idle state also restarts this by name, so every cycle waits two seconds in Waiting
    /// before sorting again and choosing a new movement.
    /// </summary>
    IEnumerator Start()
    {
        yield return new WaitForSeconds(2);
        CheckPosition();
        StartCoroutine("Action");
    }

    /// <summary>
    /// Runs once per call to choose Movement. Right and above PontoMeio, 60 or more units above
    /// PontoBaixo gives Fly_Retao_Direita; lower down it draws 0, 1 or 2 to pick Fly_Direita,
    /// Fly_Retao_Direita or JustIdle. Right and below, it sets Fly_Direita only at 5 or more units
    /// up, and otherwise Movement keeps its value. Both left quadrants give Fly_Retao_Esquerda.
    /// </summary>
    IEnumerator Action()
    {

        if(direita_Cima)
        {
            if(DistanceBaixo >= 60)
            {
                Movement = PipaMovement.Fly_Retao_Direita;
            }else
            if (DistanceBaixo <= 60)
            {
                int Calculo = Random.Range(0, 3);
                if (Calculo == 0)
                {
                    Movement = PipaMovement.Fly_Direita;
                }else
                if (Calculo == 1)
                {
                    Movement = PipaMovement.Fly_Retao_Direita;
                }else
                if (Calculo == 2)
                {
                    // The integer Range excludes its top value, so the idle spell lasts 4 to 11
                    // seconds.
                    RandonMax = Random.Range(4, 12);
                    Movement = PipaMovement.JustIdle;
                }
            }
        }

        if(direita_Baixo)
        {
            if (DistanceBaixo >= 5)
            {
                Movement = PipaMovement.Fly_Direita;
            }
        }

        if(esquerda_Cima || esquerda_Baixo)
        {
            Movement = PipaMovement.Fly_Retao_Esquerda;
        }

        yield return null;
        }
    private float RandonMax;
    public int TempoMax;
    public float FlyTimer;



    void Acoes()
    {
        switch (Movement)
        {
            // Taps left or right at random every 1.2 s with BackRotation on, and moves to Idle
            // after RandonMax seconds. Example: a RandonMax of 6 gives about five taps.
            case PipaMovement.JustIdle:
                _globalTimer += Time.deltaTime;
                _globalTimer2 += Time.deltaTime;
                if(_globalTimer >= 1.2f)
                {
                    int Calculo2 = Random.Range(0, 2);
                    if(Calculo2 == 0)
                    {
                        Disbica(ChangeRotation, true, "Esquerda");
                    }
                    else
                    if (Calculo2 == 1)
                    {
                        Disbica(ChangeRotation, true, "Direita");
                    }
                    backRotation = true;
                    _globalTimer = 0;
                }

                if(_globalTimer2 >= RandonMax)
                {
                    _globalTimer2 = 0;
                    backRotation = false;
                    Movement = PipaMovement.Idle;
                }

                break;
            // Only rights the object until the restarted Start calls Action and a new Movement is
            // set.
            case PipaMovement.Waiting:
                BackRotation();
                break;
            // Clears FlyTimer for the next Fly and moves straight to Waiting, so Start is
            // restarted once per cycle.
            case PipaMovement.Idle:
                FlyTimer = 0;
                StartCoroutine("Start");
                Movement = PipaMovement.Waiting;
                break;
            // Taps Esquerda every 0.3 s until local z falls between 270 and 280, the angle
            // Direita_Direto holds. It then flies for a TempoMax of 2 to 4 seconds.
            case PipaMovement.Fly_Direita:

                _globalTimer += Time.deltaTime;
                if (_globalTimer >= 0.3f)
                {
                    Disbica(ChangeRotation, true, "Esquerda");
                    _globalTimer = 0;
                }

                if (transform.localEulerAngles.z >= 270)
                {
                    if (transform.localEulerAngles.z <= 280)
                    {
                        TempoMax = Random.Range(2, 5);
                        ActionString = "Direita_Direto";
                        Movement = PipaMovement.Fly;
                    }
                }
                break;
            // Works like Fly_Direita but with a window of 220 to 230, matching the angle
            // Direita_Retao holds.
            case PipaMovement.Fly_Retao_Direita:

                _globalTimer += Time.deltaTime;
                if (_globalTimer >= 0.3f)
                {
                    Disbica(ChangeRotation, true, "Esquerda");
                    _globalTimer = 0;
                }

                if (transform.localEulerAngles.z >= 220)
                {
                    if (transform.localEulerAngles.z <= 230)
                    {
                        TempoMax = Random.Range(2, 5);
                        ActionString = "Direita_Retao";
                        Movement = PipaMovement.Fly;
                    }
                }
                break;
            // Uses Direita taps to reach the 90 to 100 window that Esquerda_Retao holds.
            case PipaMovement.Fly_Retao_Esquerda:

                _globalTimer += Time.deltaTime;
                if (_globalTimer >= 0.3f)
                {
                    Disbica(ChangeRotation, true, "Direita");
                    _globalTimer = 0;
                }

                if (transform.localEulerAngles.z >= 90)
                {
                    if (transform.localEulerAngles.z <= 100)
                    {
                        TempoMax = Random.Range(2, 5);
                        ActionString = "Esquerda_Retao";
                        Movement = PipaMovement.Fly;
                    }
                }
                break;
            case PipaMovement.Fly:
                Fly(ActionString);
                break;
        }
    }
    public float DistanceBaixo;

    private bool backRotation;
    void Update () {

        if (backRotation) { BackRotation(); }

        #region KeyBoards
        KeyBoards();
        #endregion

        // Refreshed every frame so that Action and the Retao exits read the current height above
        // PontoBaixo.
        DistanceBaixo = Mathf.Abs(transform.position.y - PontoBaixo.transform.position.y);

        #region Action

        if (canFly)
        {
           Fly("Normal");

        }
        #endregion


    }

    /// <summary>
    /// Zeroes the spin 0.3 s after the latest tap, because Disbica stops and restarts this
    /// coroutine each time.
    /// </summary>
    IEnumerator ResetDisbicar()
    {
        yield return new WaitForSeconds(0.3f);
        eulerAngleVelocity.z = 0;
    }

    /// <summary>
    /// A z spin of 300 turns rb 6 degrees per default 0.02 s fixed step.
    /// </summary>
    void FixedUpdate() {

        StartCoroutine("Acoes");
        Quaternion deltaRotation = Quaternion.Euler(eulerAngleVelocity * Time.deltaTime);
        rb.MoveRotation(rb.rotation * deltaRotation);
    }
    /// <summary>
    /// Direction is not read; ActionString chooses the branch. Each branch forces z to its angle
    /// every frame, moves along local up at 15 units per second and returns to Idle once FlyTimer
    /// reaches TempoMax. The Retao branches also stop within 10 units of PontoBaixo's height.
    /// Example: a TempoMax of 3 covers about 45 units.
    /// </summary>
    void Fly(string Direction)
    {
        FlyTimer += Time.deltaTime;
        if (ActionString == "Direita_Direto")
        {
            // Also cancels any pending ResetDisbicar and the restarted Start coroutine.
            StopAllCoroutines();
            transform.eulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 270);
            transform.Translate((Vector3.up) * Time.deltaTime * 15);
            if (FlyTimer >= TempoMax)
            {
                TempoMax = 0;
                Movement = PipaMovement.Idle;
            }
        }else
        if (ActionString == "Direita_Retao")
        {
            StopAllCoroutines();

            transform.eulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 220);
            transform.Translate((Vector3.up) * Time.deltaTime * 15);
            if (Mathf.Abs(transform.position.y - PontoBaixo.transform.position.y) <= 10 || FlyTimer >= TempoMax)
            {
                TempoMax = 0;
                Movement = PipaMovement.Idle;
            }
        }else
        if (ActionString == "Esquerda_Retao")
        {
            StopAllCoroutines();
            transform.eulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 90);
            transform.Translate((Vector3.up) * Time.deltaTime * 15);
            if (Mathf.Abs(transform.position.y - PontoBaixo.transform.position.y) <= 10 || FlyTimer >= TempoMax)
            {
                TempoMax = 0;
                Movement = PipaMovement.Idle;
            }
        }

    }
    /// <summary>
    /// Uses the same speed table as PipaAI, but the spin is ended by ResetDisbicar and there is no
    /// climb. ChangeRotation is flipped after being passed as Lado, so successive taps alternate
    /// between the two speeds.
    /// </summary>
    void Disbica(bool Lado, bool StartTime, string Tipo)
    {
        StopCoroutine("ResetDisbicar");
        StartCoroutine("ResetDisbicar");
        float value = 0;
        float value2 = 0;
            ChangeRotation = !ChangeRotation;
        if (Tipo == "Normal")
        {
            rotateSpeed = 8;
            value = -300;
            value2 = 300;
        }
        else
        if (Tipo == "Direita")
        {
            rotateSpeed = 4;
            value = -80;
            value2 = 300;
        }
        else
        if (Tipo == "Esquerda")
        {
            rotateSpeed = 4;
            value = -300;
            value2 = 80;
        }
        if (Lado)
        {
            eulerAngleVelocity.z = value;
        }
        else
        if (!Lado)
        {
            eulerAngleVelocity.z = value2;

        }
    }

    void CheckProx()
    {

    }
    /// <summary>
    /// Mathf.Sign returns only 1 or -1, with zero counted as 1, so one branch always matches and a
    /// point on a middle line counts as right or above.
    /// </summary>
    void CheckPosition()
    {
        DistanceBaixo = Mathf.Abs(transform.position.y - PontoBaixo.transform.position.y);

        float outPosition_x = Mathf.Sign(transform.position.x - PontoMeio.transform.position.x);
        float outPosition_y = Mathf.Sign(transform.position.y - PontoMeio.transform.position.y);
        print(outPosition_x);
        print(outPosition_y);
        if (outPosition_x > 0 && outPosition_y > 0)
        {
            direita_Cima = true;
            direita_Baixo = false;
            esquerda_Cima = false;
            esquerda_Baixo = false;
        }
        else
        if (outPosition_x < 0 && outPosition_y > 0)
        {
            esquerda_Cima = true;
            esquerda_Baixo = false;
            direita_Cima = false;
            direita_Baixo = false;
        }
        else
        if (outPosition_x > 0 && outPosition_y < 0)
        {
            direita_Baixo = true;
            direita_Cima = false;
            esquerda_Cima = false;
            esquerda_Baixo = false;
        }
        else
        if (outPosition_x < 0 && outPosition_y < 0)
        {
            esquerda_Baixo = true;
            esquerda_Cima = false;
            direita_Cima = false;
            direita_Baixo = false;
        }
    }
    void KeyBoards()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            print(Mathf.Abs(transform.position.y - PontoBaixo.transform.position.y));
        }
    }
    /// <summary>
    /// Same rule as PipaAI's BackRotation: from 165 the angle turns up and wraps at 360, and from
    /// above zero up to 164 it turns down, at 50 degrees per second.
    /// </summary>
    void BackRotation()
    {
        if (transform.eulerAngles.z >= 165)
        {
            transform.Rotate((Vector3.forward) * Time.deltaTime * 50);

        }
        else
        {
            if (transform.eulerAngles.z <= 164)
            {
                if (transform.eulerAngles.z > 0)
                {
                    transform.Rotate((Vector3.back) * Time.deltaTime * 50);

                }
            }
        }
    }

}

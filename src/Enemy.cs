/*
 * AI for an enemy kite in the 2D mode. Awake sets the attack cooldown from the stored difficulty.
 * Once inGameManager.StartGame is set, Update first checks whether the player's line lies between
 * this kite and its reel during an attack, which cuts the player, and then counts the cooldown.
 * When the cooldown is over and the player is within 38 units, it picks one of four Local points
 * by the player's quadrant and moves toward it. The attack resets when the kite is close in x or
 * after 10 s.
 */
using UnityEngine;

public class Enemy : MonoBehaviour {

    public Transform MeuCarretel;
    public GameObject Local1, Local2, Local3, Local4;
    //Variavies do ataque base.
    public Transform Player;
    public Transform EnemyPosition;
    /// <summary>
    /// Seconds counted toward AtaqueTimerMax; it grows only while PodeAtacar is false.
    /// </summary>
    public float AtaqueTimer;
    public float AtaqueTimerMax;
    public bool PodeAtacar;
    public bool SetDirection;

    //Posicoes
    Vector3 Posicao;
    public float posX, posY;
    public bool Gravidade;
    public int PosicaoAtual;
    public float PosicaoPlayer;

    bool Death;                         //Morte

    //Variaveis de timer
    float countTimer;

    public bool StartAtaque;
    //Variaveis de dificuldade
    public int Dificuldade;
    public int TeraTempo; 

    void Awake()
    {
        Dificuldade = PlayerPrefs.GetInt("Dificuldade");
        TeraTempo = PlayerPrefs.GetInt("TeraTempo");
        // Random.Range with ints excludes the top, so this adds 0 to Dificuldade-1, and a
        // difficulty of 0 or 1 adds 0. Example: a base of 5 and difficulty 3 give a cooldown of 5
        // to 7 s.
        int Modificacao = Random.Range(0, Dificuldade);
        //Aumenta o Timer baseado na dificuldade
        AtaqueTimerMax += Modificacao;
        // TeraTempo 0, which is also what GetInt returns when the key is missing, sets a 999 s
        // cooldown, so this kite practically never attacks.
        if(TeraTempo == 0)
        {
            AtaqueTimerMax = 999;
        }
    }
    // Use this for initialization

	void Start ()
    {
        Local1 = GameObject.Find("Local1");
        Local2 = GameObject.Find("Local2");
        Local3 = GameObject.Find("Local4");
        Local4 = GameObject.Find("Local3");
    }
	
	void Update ()
    {
        if (inGameManager.StartGame)
        {
            // The player kite is looked up by name every frame while the game runs.
            Player = GameObject.Find("PipaAtual").transform;
            Vector3 direction = (MeuCarretel.transform.position - transform.position).normalized;
            RaycastHit hit;
            // The ray runs from this kite toward its own reel, so it hits "ColliderPlayer" when
            // the player's line crosses this kite's line.
            if (Physics.Raycast(transform.position, direction, out hit, Mathf.Infinity))
            {
                if (hit.transform.name == "ColliderPlayer")
                {
                    // The cut counts only during an attack run. It stops the player's script, lets
                    // the player kite fall and flags the loss for inGameManager.
                    if (StartAtaque)
                    {
                        print("CORTOU");
                        Debug.DrawLine(transform.position, hit.transform.position, Color.green);
                        print(hit.transform.name);
                        Player.GetComponent<PipaScript>().myAnimator.SetBool("IsFly", false);
                        Player.GetComponent<PipaScript>().enabled = false;
                        Player.GetComponent<Rigidbody>().useGravity = true;
                        inGameManager.iLoseGame = true;
                    }
                }
               
            }
           
            //Com isso o inimigo ira descobrir qual lado esta o player.
            float dis = (transform.position - Player.transform.position).magnitude;
          
            // Signs are ±1, since Mathf.Sign returns 1 for zero; they record on which side of the
            // player this kite is.
            PosicaoPlayer = Mathf.Sign(transform.position.x - Player.position.x);
            if (!Death)
            {
                posX = Mathf.Sign(transform.position.x - Player.position.x);
                posY = Mathf.Sign(transform.position.y - Player.position.y);
                //Ele descobre se consegue atacar.
                if (!PodeAtacar)
                {
                    AtaqueTimer += Time.deltaTime;

                }

                // The cooldown ends once AtaqueTimer reaches the maximum, and the timer restarts
                // from 0 for the next cycle.
                if (AtaqueTimer >= AtaqueTimerMax && !PodeAtacar)
                {
                    PodeAtacar = true;
                    AtaqueTimer = 0;

                }

                //Ele entao ira descobrir qual lado esta o player e ira mandar o inimigo na direção dele.
                if (PodeAtacar && dis < 38)
                {
                    // The target is chosen once per attack. Because both signs are ±1, exactly one
                    // branch matches: right and above goes to Local3, left and above to Local4,
                    // right and below to Local2, and left and below to Local1. A tie counts as
                    // right or above.
                    if (!SetDirection)
                    {
                        //Caso o lado da direita do inimigo seja menor que o lado da direita do player. ElE TAMBEM TERA QUE ESTAR ACIMA DO PLAYER.
                        if (Mathf.Sign(transform.position.x - Player.position.x) > 0 && Mathf.Sign(transform.position.y - Player.position.y) > 0)
                        {
                            EnemyPosition = Local3.transform;
                        }
                        else if (Mathf.Sign(transform.position.x - Player.position.x) < 0 && Mathf.Sign(transform.position.y - Player.position.y) > 0)
                        {
                            EnemyPosition = Local4.transform;
                        }

                        else if (Mathf.Sign(transform.position.x - Player.position.x) > 0 && Mathf.Sign(transform.position.y - Player.position.y) < 0)
                        {
                            EnemyPosition = Local2.transform;
                        }

                        else if (Mathf.Sign(transform.position.x - Player.position.x) < 0 && Mathf.Sign(transform.position.y - Player.position.y) < 0)
                        {
                            EnemyPosition = Local1.transform;
                        }


                        StartAtaque = true;
                        // Keeps this kite's own z, so the attack moves only in x and y.
                        Posicao = new Vector3(EnemyPosition.position.x, EnemyPosition.position.y, transform.position.z);
                        SetDirection = true;
                       

                    }


                    //Eles ira ir na direção de sua posição.
               
                    float Velocidade = 10 * Time.deltaTime;
                    // Moves at 10 units per second without overshooting Posicao.
                    transform.position = Vector3.MoveTowards(transform.position, Posicao, Velocidade);

                    //E ele também ira descobrir se precisa resetar suas variaveis.
                    float diferenca = Mathf.Abs(transform.position.x - EnemyPosition.transform.position.x);

                    countTimer += Time.deltaTime;
                    if (diferenca <= 1 || countTimer >= 10.0f)
                    {
                        int test = Random.Range(0, Dificuldade);
                        AtaqueTimerMax += test;
                        StartAtaque = false;
                        countTimer = 0;
                        SetDirection = false;
                        PodeAtacar = false;
                    }




                }


            }




        }
       
    }



}

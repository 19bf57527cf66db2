/*
 * Drives an AI-controlled object as a state machine over Movimentos. Start looks up five reference
 * points by name. Update first slides the object toward the nearer side point, then runs Acoes
 * every frame. Rotate states tilt it with Disbica pulses until its z angle reaches a target
 * window. LadosFunction snaps the angle and picks a depth direction, Retao flies for a random
 * time, and Stay waits before choosing the next state. Disbica sets a z angular velocity that
 * FixedUpdate applies through the Rigidbody and ResetDisbicar clears 0.3 s later. LateUpdate keeps
 * the object inside the main camera's view.
 */
using UnityEngine;
using System.Collections;

public class LastPipaAI : MonoBehaviour {

	public Transform ColliderPlayer;
	public Animator MyAnimator;
	public Transform MeuCarretel;
	public Transform MeuColisor;
	public Transform Player;

	/// <summary>
	/// Toggled by every Disbica call and passed in as Lado, so successive pulses alternate between
	/// Disbica's two speeds.
	/// </summary>
	bool ChangeRotation;
	float rotateSpeed;

	/// <summary>
	/// While true, Acoes calls Fly each frame; set by Disbica and Retao, cleared by ResetDisbicar.
	/// </summary>
	bool callFly;
	/// <summary>
	/// Set in Stay so Acoes calls BackRotation; cleared by BackRotation and Retao.
	/// </summary>
	bool callRotation;

	/// <summary>
	/// Degrees per second applied in FixedUpdate; only its z component is ever changed.
	/// </summary>
	Vector3 eulerAngleVelocity;
	public Rigidbody rb;
	
	public Transform PontoMeio;
	public Transform PontoCima;
	public Transform PontoBaixo;
	public Transform PontoDireito;
	public Transform PontoEsquerdo;

	/// <summary>
	/// Refreshed only when CheckPosition runs, so values may be several frames old in other states.
	/// </summary>
	public float DistanceMeio;
	public float DistanceCima;
	public float DistanceBaixo;
	public float DistanceDireito;
	public float DistanceEsquerdo;

	/// <summary>
	/// Mathf.Sign results, so always 1 or -1; exactly centred counts as 1.
	/// </summary>
	public float CurrentPosition_X;
	public float CurrentPosition_Y;

	public bool Direita,Esquerda,Cima,Baixo;
	public Movimentos current;


	//AI VARIELES
	private float _stayTimer;
	/// <summary>
	/// Seconds Retao keeps flying; rotate states draw 2, 3 or 4 on their first frame, since integer
	/// Random.Range excludes the maximum.
	/// </summary>
	private float _globalRandom;
	private float _globalTimer;
	private string _globalMessage;
	private string _globalMessageEixos;
	private string _globalMessage_Ataque;
	private string _globalLado;
	/// <summary>
	/// 0 or 1; chooses which angle window ends a rotate state.
	/// </summary>
	int RandomAcao;

	/// <summary>
	/// Makes rotate states draw their random values once per turn; LadosFunction clears it for the
	/// next turn.
	/// </summary>
	bool Check;
	float StayTimeRandom;
	
	bool SobeBool;
	
	/// <summary>
	/// Viewport position, 0 to 1 across the screen; written only by PlayerMovementClamping, so it
	/// holds the last clamped value.
	/// </summary>
	public Vector3 viewpointCoord;
	/// <summary>
	/// False until the entry slide in Update reaches a side point.
	/// </summary>
	public bool JaComecou;
	int		EixoZIndex;

	public float DistancePlayer_X;
	public float DistancePlayer_Y;

	public string VouCortar;
	int GameMode;

	/// <summary>
	/// A missing VaiCortar key reads as an empty string, so Raycasting stays off; a missing
	/// GameMode reads as 0.
	/// </summary>
	void Awake()
	{
		VouCortar = PlayerPrefs.GetString("VaiCortar");
		GameMode = PlayerPrefs.GetInt("GameMode");
	}

	/// <summary>
	/// Each named object must exist, or .transform on the null result of GameObject.Find throws.
	/// </summary>
	void Start()
	{
		PontoBaixo = GameObject.Find("PontoMaximoBaixo").transform;
		PontoEsquerdo = GameObject.Find("PontoMaximoEsquerda").transform;
		PontoDireito = GameObject.Find("PontoMaximoDireita").transform;
		PontoCima = GameObject.Find("PontoMaximoCima").transform;
		PontoMeio = GameObject.Find("PontoMeio").transform;
	}

	/// <summary>
	/// States are tested by separate ifs in a fixed order, so a state set here runs at once if its
	/// block comes later: Null choosing Rotate_Direita runs that block in the same frame, while
	/// Stay choosing Sobe waits a frame.
	/// </summary>
	public void Acoes()
	{
		if(inGameManager.PodeAtacar)
		{
		}
		// Key M applies one frame of the Tras depth move.
		if(Input.GetKeyDown(KeyCode.M))
		{
			EixoZ("Tras");
		}

		if(callFly)
		{
			Fly();
		}

		if(callRotation)
		{
			BackRotation();
		}

		// Finds the ColliderPlayer and PipaAtual objects by name the first time they are needed.
		// Because Sign never returns 0, this state always exits in one frame: a player at or above
		// this object sends it to a rotate state toward the player's side (equal x counts as
		// right), and a player below sends it to RetaoDeath.
		if(current == Movimentos.Atacar)
		{
			inGameManager.Entendi = false;
			if(ColliderPlayer == null)
			{
				ColliderPlayer = GameObject.Find("ColliderPlayer").transform;
			}
			if(Player == null)
			{
				Player = GameObject.Find("PipaAtual").transform;
			}

			CheckPosition();
			DistancePlayer_X = Mathf.Sign(Player.transform.position.x - transform.position.x);
			DistancePlayer_Y = Mathf.Sign(Player.transform.position.y - transform.position.y);
			
			if(DistancePlayer_Y > 0)
			{
				if(DistancePlayer_X > 0)
				{
					current = Movimentos.Rotate_Direita;
				}
				else if(DistancePlayer_X < 0)
				{
					current = Movimentos.Rotate_Esquerda;
				}
			}
			else if(DistancePlayer_Y < 0)
			{
				current = Movimentos.RetaoDeath;
			}
		}

		// Climb: backs off in depth and straightens the tilt, but flies only while z is within 10
		// degrees of upright (eulerAngles run 0 to 360). At 90% screen height it switches to Stay
		// for 1 or 2 seconds.
		if(current == Movimentos.Sobe)
		{
			EixoZ("Tras");
			BackRotation();

			if(transform.eulerAngles.z >= 350 || transform.eulerAngles.z <= 10)
			{
				Fly();
			}

			CheckPosition();
			if(viewpointCoord.y >= 0.9f)
			{
				StayTimeRandom = Random.Range(1,3);
				current = Movimentos.Stay;
			}
		}

		// Clamps first so viewpointCoord is current. Index 0 turns right unless x > 0.6, index 1
		// turns left unless x < 0.3, and index 2 climbs; e.g. x = 0.2 with index 1 gives
		// Rotate_Direita.
		if (current == Movimentos.Null)
		{
			PlayerMovementClamping();
			int RandomIndex = Random.Range(0,3);
			if(RandomIndex == 0)
			{
				if(viewpointCoord.x <= 0.6f)
				{
					current = Movimentos.Rotate_Direita;
				}
				else
				{
					current = Movimentos.Rotate_Esquerda;
				}
			}
			else if(RandomIndex == 1)
			{
				if(viewpointCoord.x >= 0.3f)
				{
					current = Movimentos.Rotate_Esquerda;
				}
				else
				{
					current = Movimentos.Rotate_Direita;
				}
			}
			else if(RandomIndex == 2)
			{
				current = Movimentos.Sobe;
			}
		}
		// Snaps z to a fixed angle for the chosen side, picks whether Retao moves forward or back
		// in depth, resets the timers, then hands over to Retao.
		if(current == Movimentos.LadosFunction)
		{
			_globalTimer += Time.deltaTime;
			Check = false;

			if(_globalMessage == "LadoDireiro")
			{
				transform.eulerAngles = new Vector3(transform.localEulerAngles.x,transform.localEulerAngles.y,92);
				_globalMessageEixos = "Frente";
			}
			else if(_globalMessage == "LadoDireiro_Retao")
			{
				transform.eulerAngles = new Vector3(transform.localEulerAngles.x,transform.localEulerAngles.y,130);
				_globalMessageEixos = "Tras";
			}
			if(_globalMessage == "LadoEsquerdo")
			{
				transform.eulerAngles = new Vector3(transform.localEulerAngles.x,transform.localEulerAngles.y,270);
				_globalMessageEixos = "Frente";
			}
			else if(_globalMessage == "LadoEsquerdo_Retao")
			{
				transform.eulerAngles = new Vector3(transform.localEulerAngles.x,transform.localEulerAngles.y,220);
				_globalMessageEixos = "Tras";	
			}
			_globalTimer = 0;
			_stayTimer = 0;
			_globalLado = string.Empty;
			current = Movimentos.Retao;
		}
		// Pulses every 0.3 s; with Direita the +200 pulse outweighs the -80 one, so z climbs. The
		// state ends only on a frame where z lies inside 90–100 (RandomAcao 0) or 125–130
		// (RandomAcao 1).
		if(current == Movimentos.Rotate_Direita)
		{
			_globalTimer += Time.deltaTime;
			if(!Check)
			{
				_globalRandom = Random.Range(2,5);
				RandomAcao = Random.Range(0,2);
				Check = true;
			}

			if(_globalTimer >= 0.3f)
			{
				Disbica(ChangeRotation,true,"Direita");
				_globalTimer = 0f;
			}
			if(RandomAcao == 0)
			{
				if(transform.localEulerAngles.z >= 90)
				{
					if(transform.localEulerAngles.z <= 100)
					{
						_globalMessage = "LadoDireiro";
						current = Movimentos.LadosFunction;
					}
				}
			}
			else if(RandomAcao == 1)
			{
				if(transform.localEulerAngles.z >= 125)
				{
					if(transform.localEulerAngles.z <= 130)
					{
						_globalMessage = "LadoDireiro_Retao";
						current = Movimentos.LadosFunction;
					}
				}
			}
			else if(RandomAcao == 2)
			{
				current = Movimentos.Sobe;
			}
		}
		
		// Mirror of Rotate_Direita: -200 outweighs +80, so z falls, and the state ends inside
		// 265–280 or 200–220.
		if(current == Movimentos.Rotate_Esquerda)
		{
			_globalTimer += Time.deltaTime;
			if(!Check)
			{			
				_globalRandom = Random.Range(2,5);
				RandomAcao = Random.Range(0,2);
				Check = true;
			}
			if(_globalTimer >= 0.3f)
			{
				Disbica(ChangeRotation,true,"Esquerda");
				_globalTimer = 0f;
			}

			if(RandomAcao == 0)
			{
				if(transform.localEulerAngles.z <= 280)
				{
					if(transform.localEulerAngles.z >= 265)
					{
						_globalMessage = "LadoEsquerdo";
						current = Movimentos.LadosFunction;
					}
				}
			}

			else if(RandomAcao == 1)
			{
				if(transform.localEulerAngles.z <= 220)
				{
					if(transform.localEulerAngles.z >= 200)
					{
						_globalMessage = "LadoEsquerdo_Retao";
						current = Movimentos.LadosFunction;
					}
				}
			}
		}

		// Holds in place while BackRotation straightens the object, and refreshes the distances
		// that the decision below reads.
		if (current == Movimentos.Stay)
		{
			_stayTimer += Time.deltaTime;
			callRotation = true;

			CheckPosition();


			EixoZ("Fica");


			// Later checks overwrite earlier ones in the same frame. y is clamped to at most 0.95,
			// so Sobe is always set first, and the x and DistanceCima tests may replace it.
			// Example: x = 0.85 and DistanceCima = 200 match none of the later tests, so the
			// result stays Sobe.
			if(_stayTimer >= StayTimeRandom)
			{
				if(viewpointCoord.y <= 1.0)
				{
					_globalTimer = 0f;
					_globalRandom = Random.Range(2,15);
					current = Movimentos.Sobe;
				}				
				if(viewpointCoord.x <= 0.8f)
				{
					_globalTimer = 0f;
					_globalRandom = Random.Range(2,15);
					current = Movimentos.Rotate_Esquerda;
				}
				else if(viewpointCoord.x >= 0.9)
				{
					_globalMessage = "Direito";
					_globalTimer = 0f;
					current = Movimentos.Rotate_Direita;
				}

				// Within 5 units of the top height: index 0 turns away from the right edge, index
				// 1 turns right only at the far left, and index 2 climbs.
				if(DistanceCima <= 5)
				{
					int RandomIndex = Random.Range(0,3);
					if(RandomIndex == 0)
					{
						_globalTimer = 0f;
						_globalRandom = Random.Range(2,15);
						if(viewpointCoord.x >= 0.85f)
						{
							current = Movimentos.Rotate_Esquerda;
						}
						else
						{
							current = Movimentos.Rotate_Direita;
						}
					}
					else if(RandomIndex == 1)
					{
						_globalMessage = "Direito";
						_globalTimer = 0f;
						_globalRandom = Random.Range(2,15);
						if(viewpointCoord.x <= 0.11f)
						{
							current = Movimentos.Rotate_Direita;
						}
						else
						{
							current = Movimentos.Rotate_Esquerda;
						}
					}
					else if(RandomIndex == 2)
					{
						_globalTimer = 0f;
						_globalRandom = Random.Range(2,15);
						current = Movimentos.Sobe;
					}
				}
				else if(DistanceCima <= 150)
				{

					int RandomIndex = Random.Range(0,3);
					int RandomIndex1 = Random.Range(0,2);
					if(RandomIndex == 0)
					{
						if(viewpointCoord.x >= 0.38f)
						{
							_globalTimer = 0f;
							_globalRandom = Random.Range(2,15);
							current = Movimentos.Rotate_Esquerda;
						}
						else if(viewpointCoord.x <= 0.38f)
						{
							if(RandomIndex1 == 0)
							{
								_globalRandom = Random.Range(2,15);
								_globalMessage = "Direito";
								_globalLado = "Direto";
								_globalTimer = 0f;
								current = Movimentos.Rotate_Direita;
							}
							else if(RandomIndex1 == 1)
							{
								_globalTimer = 0f;
								_globalRandom = Random.Range(2,15);
								current = Movimentos.Rotate_Esquerda;
							}
						}
					}
					else if(RandomIndex == 1)
					{
						if(viewpointCoord.x < 0.65)
						{
							_globalRandom = Random.Range(2,15);
							_globalMessage = "Direito";
							_globalLado = "Direto";
							_globalTimer = 0f;
							current = Movimentos.Rotate_Direita;
						}
						else if(viewpointCoord.x >= 0.65)
						{
							if(RandomIndex1 == 0)
							{
								_globalTimer = 0f;
								_globalRandom = Random.Range(2,15);
								current = Movimentos.Rotate_Esquerda;
							}
							else if(RandomIndex1 == 1)
							{
								_globalRandom = Random.Range(2,15);
								_globalMessage = "Direito";
								_globalLado = "Direto";
								_globalTimer = 0f;
								current = Movimentos.Rotate_Direita;
							}
						}
					}
					else if(RandomIndex == 2)
					{
						_globalTimer = 0f;
						_globalRandom = Random.Range(2,15);
						current = Movimentos.Sobe;
					}
				}
			}
		}
		// Moves in depth every frame and keeps callFly set; Fly itself runs at the top of the next
		// Acoes call. After _globalRandom seconds it returns to Stay with a fresh 1–2 s wait.
		if(current == Movimentos.Retao)
		{
			_globalTimer += Time.deltaTime;
			EixoZ(_globalMessageEixos);
			callRotation = false;

			if(_globalTimer < _globalRandom)
			{
				callFly = true;
			}
			else if(_globalTimer >= _globalRandom)
			{
				callFly = false;

				_stayTimer = 0;
				StayTimeRandom = Random.Range(1,3);
				current = Movimentos.Stay;
			}

		}
		// A Direito message snaps z to 270, the top edge of the 260–270 window that hands over to
		// Retao.
		if(current == Movimentos.Lado_Esquerdo)
		{
			_globalTimer += Time.deltaTime;
			if(_globalTimer >= 0.3f)
			{
				Disbica(ChangeRotation,true,"Esquerda");
				_globalTimer = 0f;
			}
			if(_globalMessage == "Direito")
			{
				transform.eulerAngles = new Vector3(transform.localEulerAngles.x,transform.localEulerAngles.y,270);
			}

			if(transform.eulerAngles.z <= 270)
			{
				if(transform.eulerAngles.z >= 260)
				{
					_globalTimer = 0;
					_stayTimer = 0;
					_globalLado = string.Empty;
					current = Movimentos.Retao;
				}
			}
		}
	}
	/// <summary>
	/// Runs only while L is held. It toggles every 0.3 s, so a Normal pulse fires every 0.6 s, and
	/// it shares _globalTimer with the state machine.
	/// </summary>
	void Balanca()
	{
		_globalTimer += Time.deltaTime;
		if(_globalTimer >= 0.3)
		{
			SobeBool = !SobeBool;
			if(SobeBool)
			{
				Disbica(ChangeRotation,true,"Normal");
			}
			_globalTimer = 0;
		}
	}

	/// <summary>
	/// Only the first thing along the ray toward MeuCarretel matters. If that is another object's
	/// "Collider", a coin flip each frame either just prints or switches the hit's parent into its
	/// cut state. Hiding that Collider stops later rays from hitting it again.
	/// </summary>
	void Raycasting()
	{
		var direction = (MeuCarretel.transform.position - transform.position).normalized;
		RaycastHit Hit;
		if(Physics.Raycast(transform.position,direction, out Hit, Mathf.Infinity))
		{
			if(Hit.transform.name == "Collider" && Hit.transform != transform && Hit.transform != MeuColisor)
			{
				int RandomIndex = Random.Range(0,2);
				if(RandomIndex == 0)
				{
					print("Moio");
				}
				else if(RandomIndex == 1)
				{
					Debug.DrawLine(transform.position, Hit.transform.position);
			                Hit.transform.parent.GetComponent<Rigidbody>().velocity = Vector3.zero;
			                Hit.transform.parent.GetComponent<LastPipaAI>().enabled = false;
			                Hit.transform.parent.GetComponent<DeathEnemy>().enabled = true;
			                Hit.transform.parent.FindChild("Collider").gameObject.SetActive(false);
					Hit.transform.parent.transform.name = "Cortado";
			                Hit.transform.parent.tag = "Aparar";
			                Hit.transform.parent.gameObject.layer = 12;
					inGameManager.PodeInstanciar = true;
				}
			}
		}
	}
	/// <summary>
	/// Entry slide at 30 units/s toward the nearer side point (ties go left); Rabiola 2 is moved
	/// from this object's new position toward the same point. The stop distance is 2 on the left
	/// and 1 on the right. Acoes still runs during the slide.
	/// </summary>
	void Update () {
		if(GameMode == 0 && VouCortar == "Sim")
		{
			Raycasting();
		}
		if(!JaComecou)
		{
			float Speed = 30 * Time.deltaTime;
			if((transform.position - PontoEsquerdo.transform.position).magnitude <= (transform.position - PontoDireito.transform.position).magnitude)
			{
				transform.position = Vector3.MoveTowards(transform.position, PontoEsquerdo.transform.position,Speed);
				transform.parent.FindChild("Rabiola 2").transform.position = Vector3.MoveTowards(transform.position, PontoEsquerdo.transform.position,Speed);
				
				if((transform.position - PontoEsquerdo.transform.position).magnitude <= 2)
				{
					JaComecou = true;
				}
			}
			else if((transform.position - PontoDireito.transform.position).magnitude <= (transform.position - PontoEsquerdo.transform.position).magnitude)
			{
				transform.position = Vector3.MoveTowards(transform.position, PontoDireito.transform.position,Speed);
				transform.parent.FindChild("Rabiola 2").transform.position = Vector3.MoveTowards(transform.position, PontoDireito.transform.position,Speed);

				
				if((transform.position - PontoDireito.transform.position).magnitude <= 1)
				{
					JaComecou = true;
				}
			}
		}
		Acoes();

		if(Input.GetKey(KeyCode.L))
		{
			print("Legal");
			Balanca();
		}
	}
	/// <summary>
	/// Mathf.Sign returns 1 for 0, so an exactly centred object counts as Direita and Cima.
	/// DistanceCima is a vertical gap only, while the other distances are full 3D distances.
	/// </summary>
	void CheckPosition(){
		CurrentPosition_X = Mathf.Sign(transform.position.x - PontoMeio.transform.position.x);
		CurrentPosition_Y = Mathf.Sign(transform.position.y - PontoMeio.transform.position.y);

		DistanceMeio = (transform.position - PontoMeio.position).magnitude;
		DistanceCima = Mathf.Abs(transform.position.y - PontoCima.transform.position.y);
		DistanceBaixo = (transform.position - PontoBaixo.position).magnitude;
		DistanceDireito = (transform.position - PontoDireito.position).magnitude;
		DistanceEsquerdo = (transform.position - PontoEsquerdo.position).magnitude;

		if(CurrentPosition_X > 0)
		{
			Direita = true;
			Esquerda = false;
		}
		else if(CurrentPosition_X < 0)
		{
			Direita = false;
			Esquerda = true;
		}
		
		if(CurrentPosition_Y > 0)
		{
			Cima = true;
			Baixo = false;
		}
		else if(CurrentPosition_Y < 0)
		{
			Cima = false;
			Baixo = true;
		}
	}

	/// <summary>
	/// Moves at 8 units/s along local z: Tras only while localPosition.z ≤ 80, Frente only while it
	/// is ≥ 25. Fica and any other string, including an unset message, do nothing.
	/// </summary>
	void EixoZ(string FrenteOuTrás)
	{
		if(FrenteOuTrás == "Fica")
		{
		}
		else if(FrenteOuTrás == "Tras")
		{
			if(transform.localPosition.z <= 80)
			{
				transform.Translate(new Vector3(0,0,1) * Time.deltaTime * -8);
			}
		}
		else if(FrenteOuTrás == "Frente")
		{
			if(transform.localPosition.z >= 25)
			{
				transform.Translate(new Vector3(0,0,1) * Time.deltaTime * 8);
			}
		}

	}

	/// <summary>
	/// Straightens toward 0 degrees at 50°/s: angles ≥ 165 rotate upward through the 360 wrap, and
	/// angles from 0 to 164 rotate down. Between 164 and 165 it does not turn.
	/// </summary>
	void BackRotation()
	{
		if(transform.eulerAngles.z >= 165)
		{
			transform.Rotate(new Vector3(0,0,1) * Time.deltaTime * 50);
		}
		else if(transform.eulerAngles.z <= 164)
		{
			if(transform.eulerAngles.z > 0)
			{
				transform.Rotate(new Vector3(0,0,-1) * Time.deltaTime * 50);
			}
		}
		
		if(transform.eulerAngles.z >= -1 || transform.eulerAngles.z <= 1)
		{
			callRotation = false;
		}
	}

	/// <summary>
	/// Inside FixedUpdate, Time.deltaTime is the fixed step, so z = 200 with a 0.02 s step turns 4
	/// degrees per physics step.
	/// </summary>
	void FixedUpdate()
	{
		Quaternion deltaRotation = Quaternion.Euler(eulerAngleVelocity * Time.deltaTime);
		rb.MoveRotation(rb.rotation * deltaRotation);
	}

	void LateUpdate()
	{
		PlayerMovementClamping();
	}

	/// <summary>
	/// Disbica restarts this each pulse, so the spin and flight stop 0.3 s after the latest pulse
	/// only.
	/// </summary>
	IEnumerator ResetDisbicar()
	{
		yield return new WaitForSeconds(0.3f);
		eulerAngleVelocity = new Vector3(eulerAngleVelocity.x,eulerAngleVelocity.y,0);
		callFly = false;
	}
	/// <summary>
	/// Moves along local up at 10 units/s, so the current z tilt steers it.
	/// </summary>
	void Fly()
	{		
		transform.Translate(new Vector3(0,1,0) * Time.deltaTime * 10);
	}
	/// <summary>
	/// With Lado true it uses the first speed, otherwise the second; e.g. Direita alternates -80
	/// and 200 as ChangeRotation flips. An unknown Tipo leaves both speeds 0, which stops the spin.
	/// </summary>
	void Disbica(bool Lado,bool StartTime,string Tipo)
	{
		StopCoroutine("ResetDisbicar");
		StartCoroutine("ResetDisbicar");
		
		callFly = true;
		float _newDisbicar1 = 0f;
		float _newDisbicar2 = 0f;
		
		ChangeRotation = !ChangeRotation;

		if(Tipo == "Normal")
		{
			rotateSpeed = 8f;
			_newDisbicar1 = -200f;
			_newDisbicar2 = 200f;
		}
		else if(Tipo == "Direita")
		{
			rotateSpeed = 4f;
			_newDisbicar1 = -80f;
			_newDisbicar2 = 200f;
		}
		else if(Tipo == "Esquerda")
		{
			rotateSpeed = 4f;
			_newDisbicar1 = -200f;
			_newDisbicar2 = 80f;
		}
		
		if(Lado)
		{
			eulerAngleVelocity = new Vector3(eulerAngleVelocity.x,eulerAngleVelocity.y,_newDisbicar1);
		}
		else if(!Lado)
		{
			eulerAngleVelocity = new Vector3(eulerAngleVelocity.x,eulerAngleVelocity.y,_newDisbicar2);
		}
	}
	/// <summary>
	/// Keeps the object between 5% and 95% of the main camera's viewport. Converting back keeps the
	/// viewport z, so camera distance is unchanged. This needs a camera tagged MainCamera.
	/// </summary>
	void PlayerMovementClamping()
	{
		
		viewpointCoord = Camera.main.WorldToViewportPoint(this.transform.position);
		
		if(viewpointCoord.x < 0.05f)
		{
			viewpointCoord.x = 0.05f;
			transform.position = Camera.main.ViewportToWorldPoint(viewpointCoord);
		}
		else if(viewpointCoord.x > 0.95f)
		{
			viewpointCoord.x = 0.95f;
			transform.position = Camera.main.ViewportToWorldPoint(viewpointCoord);
		}
		
		if(viewpointCoord.y < 0.05f)
		{
			viewpointCoord.y = 0.05f;
			transform.position = Camera.main.ViewportToWorldPoint(viewpointCoord);
		}
		
		else if(viewpointCoord.y > 0.95f)
		{
			viewpointCoord.y = 0.95f;
			transform.position = Camera.main.ViewportToWorldPoint(viewpointCoord);
		}
	}
}

public enum PipaMovement
{
	Idle,
	Waiting,
	JustIdle,
	Fly,
	Fly_Direita,
	Fly_Retao_Direita,
	Fly_Retao_Esquerda,
}

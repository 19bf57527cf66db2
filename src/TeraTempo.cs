public enum TeraTempo
{
	Sim,
	Nao,
}

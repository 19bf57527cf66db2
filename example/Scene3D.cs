public static partial class Scenes
{
	static void Fases() { }
	static void Festival3D() { }
	static void Festival() { }
}

public static partial class Scenes
{
	static void Festival3D() { }
	static void Festival() { }
}

using UnityEngine;

public class GoogleScript : MonoBehaviour {

	public const string achievement_1 = "achievement_1";
	public const string achievement_Comprar_Papel = "achievement_Comprar_Papel";
	public const string achievement_Comprar_Linha = "achievement_Comprar_Linha";
	public const string achievement_Comprar_Pipa = "achievement_Comprar_Pipa";
	public const string achievement_Comprar_Rabiola = "achievement_Comprar_Rabiola";
	public const string achievement_Comprar_Carretel = "achievement_Comprar_Carretel";
	public const string Festival_Jogou100 = "Festival_Jogou100";

	public static void UnlockAchievement(string id)
	{
		Social.ReportProgress(id, 100.0f, (bool success) => {
			print(id + (success ? " desbloqueado" : " nao desbloqueado"));
		});
	}

	public static void unlockProgressAchievment(string id, int progress)
	{
		Social.ReportProgress(id, progress, (bool success) => {
			print(id + (success ? " progresso salvo" : " progresso nao salvo"));
		});
	}
}

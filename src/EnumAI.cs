/*
 * Declares Movimentos, the states that LastPipaAI's Acoes switches between through its current
 * field; EnumAI is an empty component.
 */
using UnityEngine;

public enum Movimentos
{
	Null,
	Vazio1,Vazio2,Vazio3,Vazio4,
	Rotate_Direita,
	LadosFunction,
	Rotate_Esquerda,
	Retao,
	Lado_Esquerdo,
	Stay,
	Sobe,
	Cair,
	MoveFloat,
	MoveInverse,
	Atacar,
	RetaoDeath,
	DeathDirita,
	DeathMeioEsquerda,
	DeathMeioDireita,

}

public class EnumAI : MonoBehaviour {
}

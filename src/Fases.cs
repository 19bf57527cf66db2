/*
 * Serializable settings record for one Fases entry, so Unity can show, edit and save these fields
 * in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class Fases : System.Object {
    public string FaseName;
    public int FaseID;
    public int TempoMax;
    public int QuantidadeDePipas; // Numero de pipas
    public int Objetivo;
    public int Dificuldade;
    public int GameMode;
    public TeraTempo _TeraTempo;
    public string FaseLoadName;
    public int SkyID;
}

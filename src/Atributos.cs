/*
 * Loads kite stats, player name, money and gold from PlayerPrefs in Awake, but only when the
 * loaded scene is "Inventario"; in other scenes every value keeps its Inspector or default value.
 * Start writes money and gold to their labels once. Update recomputes the total weight and
 * refreshes the stat labels every frame. SaveInfo writes the float stats back to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Atributos : MonoBehaviour
{

    public Text Nome;

    public Text DinheiroText;
    /// <summary>
    /// Read only in Awake and shown only in Start, so later changes here never reach the labels or
    /// PlayerPrefs.
    /// </summary>
    int Dinheiro;
    int Ouro;
    public Text OuroText;

    public Text AtributoAceleracao;
    public Text AtributoTotal_PESO;
    public Text AtributoPapel_PESO;
    public Text AtributoArmacao_PESO;

    public Text GrossuraLinhaText;
    public Image TirarRabiola;

    public float GrossuraLinha;
    public float Aceleracao;
    public float PesoTotal;
    public float PesoPapel;
    public float PesoArmacao;
    public float PesoRabiola;
    public float ResistenciaLinhaAtributo;

   void Awake()
    {
        if(Application.loadedLevelName == "Inventario")
        {
           
            GrossuraLinha = PlayerPrefs.GetFloat("GrossuraLinha");
            ResistenciaLinhaAtributo = PlayerPrefs.GetFloat("ResistenciaLinhaAtributo");
            Nome.text = PlayerPrefs.GetString("PlayerName");
            PesoArmacao = PlayerPrefs.GetFloat("PesoArmacao");
            Aceleracao = PlayerPrefs.GetFloat("Aceleracao");
            Dinheiro = PlayerPrefs.GetInt("Dinheiro");
            Ouro = PlayerPrefs.GetInt("Ouro");
            PesoPapel = PlayerPrefs.GetFloat("PesoPapel");
            PesoRabiola = PlayerPrefs.GetFloat("PesoRabiola");
        }
    }

	void Start ()
    {
        OuroText.text = Ouro.ToString();
        DinheiroText.text = Dinheiro.ToString();
	
	}
	
	void Update ()
    {
        // Recomputed every frame from its three parts, e.g. paper 1 + frame 2 + tail 0.5 gives
        // 3.5.
        PesoTotal = PesoPapel + PesoArmacao + PesoRabiola;
        // The line label shows thickness plus resistance, e.g. 2 and 1.5 display "3.5", not either
        // stored value.
        GrossuraLinhaText.text = (GrossuraLinha + ResistenciaLinhaAtributo).ToString();

        AtributoAceleracao.text = Aceleracao.ToString();
        AtributoPapel_PESO.text = PesoPapel.ToString();
        AtributoTotal_PESO.text = PesoTotal.ToString();
        AtributoArmacao_PESO.text = PesoArmacao.ToString();
     
       
            
        
       
	
	}

    public void SaveInfo()
    {
        print("Saved");
        PlayerPrefs.SetFloat("Aceleracao",Aceleracao);
        PlayerPrefs.SetFloat("PesoArmacao", PesoArmacao);
        PlayerPrefs.SetFloat("PesoPapel", PesoPapel);
        PlayerPrefs.SetFloat("PesoRabiola", PesoRabiola);
        // PesoTotal is stored even though Awake never reads it back, since Update rebuilds it from
        // the parts; money, gold and name are not written here.
        PlayerPrefs.SetFloat("PesoTotal", PesoTotal);
        PlayerPrefs.SetFloat("GrossuraLinha", GrossuraLinha);
        PlayerPrefs.SetFloat("ResistenciaLinhaAtributo", ResistenciaLinhaAtributo);
    }
}

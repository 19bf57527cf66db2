/*
 * Plain serializable record for one kite in the shop: names, money and gold prices, display
 * sprites, a click event, and the weight, line and reel stats it brings.
 */
using UnityEngine;

[System.Serializable]
public class BuyPipa {
    public string Name;
    public string Cost;
    public bool IsPromocao;
    public int Price;
    public int PriceOuro;
    public int ID;
    public bool RabiolaObrigatoria;

    public Sprite Background;
    public Sprite ImageItem;
    public Sprite ColecaoItem;
    public Sprite Raridade;
    public Sprite TirarRabiola;

    /// <summary>
    /// A serializable UnityEvent, so each item's click handler can be wired in the Inspector.
    /// </summary>
    public UnityEngine.UI.Button.ButtonClickedEvent b_event;

    public float Peso;
    public float Peso_Armacao;
    public float Espessura;
    public float Aceleracao;
    public float GrossuraLinha;

    public float ResistenciaLinha;
    public float PesoRabiola;
    public float ResistenciaRabiola;

    public float CarretelDescarregar;
    public float CarretelVelocidade;
    public float Corte;

}

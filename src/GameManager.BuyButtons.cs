/*
 * Builds shop buttons for items not yet owned and applies default looks in the "Inventario" scene.
 * Each builder walks its button list alongside a flag list by shared index. Every entry whose flag
 * is 0 gets a clone of buttonInventary, filled with that entry's sprites and click event and
 * placed under a container.
 */
using UnityEngine;
using UnityEngine.UI;



public partial class GameManager : MonoBehaviour {

	void MakeBuyButtonPipas()
	{
		int aux = 0;
		// aux tracks the foreach position, so _PipaBuyList must be at least as long as
		// MakeButtonPipas or indexing throws.
		foreach(BuyPipa but in MakeButtonPipas)
		{
			if(_PipaBuyList[aux] == 0)
			{
				GameObject GeradorPapelBuy = (GameObject)Instantiate(buttonInventary);
				
				InventoryButton GeradorPapelBuyScript = GeradorPapelBuy.GetComponent<InventoryButton>();
				
				
				GeradorPapelBuyScript.Y_Item_image.sprite = but.Background;
				
				GeradorPapelBuyScript.Y_Colecao.sprite = but.ColecaoItem;
				GeradorPapelBuyScript.Y_Raridade.sprite = but.Raridade;
				GeradorPapelBuyScript.Y_ButtonEvent.onClick = but.b_event;
				
				GeradorPapelBuy.transform.SetParent(Parent_Pipas);
				// SetParent keeps the world transform by default, so the local position and scale
				// are reset to sit the button at the container origin at unit scale.
				GeradorPapelBuy.GetComponent<RectTransform>().localPosition = new Vector3(0 , 0 , 0);
				GeradorPapelBuy.transform.localScale = new Vector3(1f , 1f , 1f);
				GeradorPapelBuy.transform.localRotation = new Quaternion(0,0,0,0);
			}

			aux ++;
		}

	}

	void MakeBuyButton()
	{
		int aux = 0;

		foreach(BuyPipa but in MakeButtonBuy)
		{


			// Same scheme as MakeBuyButtonPipas, but with _PapelBuyList flags and the Paises
			// container.
			if(_PapelBuyList[aux] == 0)
			{
				GameObject GeradorPapelBuy = (GameObject)Instantiate(buttonInventary);
				
				InventoryButton GeradorPapelBuyScript = GeradorPapelBuy.GetComponent<InventoryButton>();
				
				
				GeradorPapelBuyScript.Y_Item_image.sprite = but.Background;

				GeradorPapelBuyScript.Y_Colecao.sprite = but.ColecaoItem;
				GeradorPapelBuyScript.Y_Raridade.sprite = but.Raridade;
				GeradorPapelBuyScript.Y_ButtonEvent.onClick = but.b_event;

				GeradorPapelBuy.transform.SetParent(Paises);
				GeradorPapelBuy.GetComponent<RectTransform>().localPosition = new Vector3(0 , 0 , 0);
				GeradorPapelBuy.transform.localScale = new Vector3(1f , 1f , 1f);
				GeradorPapelBuy.transform.localRotation = new Quaternion(0,0,0,0);
			}

						aux ++;
		}



	}

	public void Default(int IdDefault)
	{
		audioSource.PlayOneShot(Clipes [0]);
		if (Application.loadedLevelName == "Inventario") {
			// Ids 0 to 15 choose a paper. Any other id above 2, such as 20, resets the line to
			// default colour 0. Negative ids change nothing.
			if (IdDefault >= 0 && IdDefault < 16) {
				for (int i = 0; i < _Corpos.Length; i++) {
					_Corpos [i].material = _PapelDefault [IdDefault];

					foreach (Transform ChildrenRenderers in _Corpos[i].transform) {
						if(ChildrenRenderers.name == "CorpoAlternativo"){
							ChildrenRenderers.GetComponent<Renderer>().material = _PapelDefault [IdDefault];
						}
					}

					IsDefault = 1;
					LoadCorpo = IdDefault;
					
					// The paper weight follows the chosen default kite.
					AtributoAcess.PesoPapel = PipasDefault[IdDefault].Peso;
				}
			} else if (IdDefault > 2) {
				LoadLinha = 0;
				CarretelMaterial.material.color =	CarretelColorsDefault[0];

				LineRenderAcess.SetColors(CarretelColorsDefault[0],CarretelColorsDefault[0]);
			}

		}



	}

	public void BuyLinha(string Id)
	{
		if (Application.loadedLevelName == "FazerPipa") {

		}
	}

	public void iWantBuyPapel(int _type)
	{
		string AlertBuyPapel = S_Confirmacao + "III";

		type = _type;

		BuyPapel (AlertBuyPapel);

	}

}

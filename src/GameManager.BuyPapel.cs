/*
 * Handles one button press described by a short string Id, in two scenes. In "Loja", an Id with
 * nothing after its fifth character fills the item preview panel and changes the displayed models.
 * An Id with a suffix instead charges Dinheiro or Ouro, flags the item as owned in memory and in
 * PlayerPrefs, and shows a confirmation panel. In "Inventario", the Id equips the item on the
 * player's models and copies its stats into AtributoAcess and inventoryAcess. Every branch indexes
 * GameManager fields (MakeButton* item data, material and model arrays, UI texts and sprites) with
 * the two-digit number that starts the Id. In any other scene the call only plays the click sound.
 */
using UnityEngine;

	/* 1 = Papel
	 * 2 = Linha
	 * 3 = Pipa
	 * 4 = Rabiola
	 * 5 = Carretel
	 * 6 = Linha_Atributos
	 * 7 = Rabiola_Cores 
	 * 8 = Detalhes
	 * */

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// The Id is read by position. Characters 0–1 are the item index, parsed with int.Parse.
	/// Character 2 is a marker that only the Pipa preview reads ('-' or 'x'). Character 3 picks the
	/// collection inside a category, and character 4 is the category digit from the list above.
	/// Anything from character 5 on turns a preview into a purchase. Example "07-31": index 7,
	/// marker '-', collection 3, category 1, no suffix, so it previews entry 7 of
	/// MakeButtonBuyColecaoHerois. An Id shorter than five characters throws on Id[4].
	/// </summary>
	public void BuyPapel (string Id)
	{
		// Category digit, kept as a one-character string so every branch compares it with string
		// literals such as "1" or "5".
		string Code = Id[4].ToString ();
		// Collection digit. The Inventario branches test this name; it holds the same character as
		// PapelId below.
		string FirstCode = Id[3].ToString ();
		// The item index is parsed again in each branch rather than once. int.Parse("07") gives 7,
		// so a leading zero is accepted. A non-numeric pair throws FormatException at its first
		// use. The value must lie inside every array the chosen branch indexes, or an
		// IndexOutOfRangeException stops the call part way through.
		string MakeIDCode = Id.Substring (0, 2);
		// Everything from character 3 on; for "07-31" this is "31". It is used only to take
		// PapelId from its first character.
		string IdOnString = Id.Substring (3);
		// Substring(5) on a five-character Id returns an empty string, which selects the preview
		// path. "07-31" plus any extra character yields a non-empty suffix, which selects the
		// purchase path. The content of the suffix is never inspected, only whether it is empty.
		string Confirmacao = Id.Substring (5);
		// Marker character read only by the category 3 preview, where '-' shows the PipaRenderer
		// entry and 'x' shows the PipaRenderer_GameObject entry.
		string ActionsLinhasId = Id[2].ToString ();
		// Same character as FirstCode (Id[3]), taken through IdOnString. The Loja branches use
		// this name and the Inventario branches use FirstCode.
		string PapelId = IdOnString.Substring (0, 1);
		// Clips[0] plays before any scene or Id check, so every call produces the click, including
		// calls that change nothing else.
		this.audioSource.PlayOneShot (this.Clipes [0]);

		
		// Application.loadedLevelName is the name of the scene currently loaded. Only "Loja" and
		// "Inventario" have branches here.
		if (Application.loadedLevelName == "Loja") {
			#region Atualizando os outros Menus
			// The purchase region below requires a non-empty Confirmacao, so one call either
			// previews or buys, never both. A buy Id therefore does not refresh the preview panel.
			if (Confirmacao == string.Empty) {
				#region Changes On button
				// Category 1 previews. PapelId 0–9 each pair one MakeButtonBuy* data array with
				// one _Papel* material array, read at the same index. A PapelId outside 0–9 leaves
				// the panel and models untouched, but S_Confirmacao is still updated after the
				// chain.
				if (Code == "1") {
					// Papel Normal
					if (PapelId == "0") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Fills the panel from MakeButtonBuy: item image, name, Cost text, gold
						// price, collection and rarity sprites, then Peso and Espessura as the two
						// attribute values. Cost is only displayed; the purchase path charges the
						// numeric Price field.
						this.ImagemLocal.sprite = MakeButtonBuy [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonBuy [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonBuy [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonBuy [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonBuy [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonBuy [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonBuy [int.Parse (MakeIDCode)].Peso.ToString ();
						this.Atributo_2.text = MakeButtonBuy [int.Parse (MakeIDCode)].Espessura.ToString ();

						// Every PipaRenderer gets the material, not only the visible one, so
						// switching the previewed Pipa later keeps the chosen paper. foreach over
						// a Transform visits direct children only, so a "CorpoAlternativo" nested
						// deeper keeps its old material.
						for (var i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _Papel [int.Parse (MakeIDCode)];  
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _Papel [int.Parse (MakeIDCode)];
								}
							}
						}
					} else if (PapelId == "1") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 1 reads MakeButtonBuyTimes for the panel and _PapelTimes for
						// the material; both arrays must hold the index.
						this.ImagemLocal.sprite = MakeButtonBuyTimes [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonBuyTimes [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonBuyTimes [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonBuyTimes [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonBuyTimes [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonBuyTimes [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonBuyTimes [int.Parse (MakeIDCode)].Peso.ToString ();
						this.Atributo_2.text = MakeButtonBuyTimes [int.Parse (MakeIDCode)].Espessura.ToString ();

						for (var i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelTimes [int.Parse (MakeIDCode)];  
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelTimes [int.Parse (MakeIDCode)];
								}
							}
						}
					} else if (PapelId == "2") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 2 pairs MakeButtonBuyColecaoRua with _PapelColecaoRua.
						this.ImagemLocal.sprite = MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].Peso.ToString ();
						this.Atributo_2.text = MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].Espessura.ToString ();

						for (var i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelColecaoRua [int.Parse (MakeIDCode)];  
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelColecaoRua [int.Parse (MakeIDCode)];
								}
							}
						}
					} else if (PapelId == "3") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 3 pairs MakeButtonBuyColecaoHerois with _PapelColecaoHerois.
						this.ImagemLocal.sprite = MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].Peso.ToString ();
						this.Atributo_2.text = MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].Espessura.ToString ();

						for (var i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelColecaoHerois [int.Parse (MakeIDCode)];  
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelColecaoHerois [int.Parse (MakeIDCode)];
								}
							}
						}
					} else if (PapelId == "4") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 4 pairs MakeButtonBuyColecaoRandom1 with the material array
						// _PapelRandom1, whose name drops "Colecao".
						this.ImagemLocal.sprite = MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].Peso.ToString ();
						this.Atributo_2.text = MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].Espessura.ToString ();

						for (var i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelRandom1 [int.Parse (MakeIDCode)];  
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelRandom1 [int.Parse (MakeIDCode)];
								}
							}
						}
					} else if (PapelId == "5") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 5 pairs MakeButtonBuyMosaico with _PapelMosaico.
						this.ImagemLocal.sprite = MakeButtonBuyMosaico [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonBuyMosaico [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonBuyMosaico [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonBuyMosaico [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonBuyMosaico [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonBuyMosaico [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonBuyMosaico [int.Parse (MakeIDCode)].Peso.ToString ();
						this.Atributo_2.text = MakeButtonBuyMosaico [int.Parse (MakeIDCode)].Espessura.ToString ();

						for (var i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelMosaico [int.Parse (MakeIDCode)];  
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelMosaico [int.Parse (MakeIDCode)];
								}
							}
						}
					} else if (PapelId == "6") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 6 pairs MakeButtonBuyColecaoRandom2 with _PapelRandom2.
						this.ImagemLocal.sprite = MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].Peso.ToString ();
						this.Atributo_2.text = MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].Espessura.ToString ();

						for (var i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelRandom2 [int.Parse (MakeIDCode)];  
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelRandom2 [int.Parse (MakeIDCode)];
								}
							}
						}
					} else if (PapelId == "7") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 7 pairs MakeButtonBuyColecaoCores with _PapelCores.
						this.ImagemLocal.sprite = MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].Peso.ToString ();
						this.Atributo_2.text = MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].Espessura.ToString ();

						for (var i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelCores [int.Parse (MakeIDCode)];  
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelCores [int.Parse (MakeIDCode)];
								}
							}
						}
					} else if (PapelId == "8") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 8 pairs MakeButtonBuyNatal with _PapelNatal.
						this.ImagemLocal.sprite = MakeButtonBuyNatal [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonBuyNatal [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonBuyNatal [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonBuyNatal [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonBuyNatal [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonBuyNatal [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonBuyNatal [int.Parse (MakeIDCode)].Peso.ToString ();
						this.Atributo_2.text = MakeButtonBuyNatal [int.Parse (MakeIDCode)].Espessura.ToString ();
						for (var i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelNatal[int.Parse (MakeIDCode)];  
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelNatal[int.Parse (MakeIDCode)];
								}
							}
						}
					} else if (PapelId == "9") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 9 pairs MakeButtonBuyElemental with _PapelElemental. This is
						// the last collection digit handled for paper.
						this.ImagemLocal.sprite = MakeButtonBuyElemental [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonBuyElemental [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonBuyElemental [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonBuyElemental [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonBuyElemental [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonBuyElemental [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonBuyElemental [int.Parse (MakeIDCode)].Peso.ToString ();
						this.Atributo_2.text = MakeButtonBuyElemental [int.Parse (MakeIDCode)].Espessura.ToString ();
						for (var i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelElemental[int.Parse (MakeIDCode)];  
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelElemental [int.Parse (MakeIDCode)];
								}
							}
						}
					}
					// Runs for every category 1 preview, whether or not a PapelId branch matched,
					// so S_Confirmacao always holds the last Id shown in the panel.
					S_Confirmacao = Id;

				} else if (Code == "2") {
					#region Dados Linha
					// The labels are written before the PapelId test. An unmatched collection
					// digit therefore changes the captions while the values from the previously
					// shown item remain.
					Atributo_1_Descricao.text = "Resistência: ";
					Atributo_2_Descricao.text = "Grossura da linha: ";
					if (PapelId == "0") {
						this.ImagemLocal.sprite = MakeButtonLinhas [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonLinhas [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonLinhas [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonLinhas [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonLinhas [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonLinhas [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonLinhas [int.Parse (MakeIDCode)].ResistenciaLinha.ToString ();
						this.Atributo_2.text = MakeButtonLinhas [int.Parse (MakeIDCode)].GrossuraLinha.ToString ();
						// The CarretelMaterial renderer is tinted with CarretelColors at the item
						// index, so CarretelColors needs as many entries as MakeButtonLinhas has
						// items.
						this.CarretelMaterial.material.color = CarretelColors [int.Parse (MakeIDCode)];
					}
					#endregion
					S_Confirmacao = Id;
				} else if (Code == "3") {
					#region Dados Pipa
					// Category 3 previews the Pipa frame. Only collection 0 is handled; other
					// digits change just the captions.
					Atributo_1_Descricao.text = "Peso da armação: ";
					Atributo_2_Descricao.text = "Velocidade: ";
					if (PapelId == "0") {
						this.ImagemLocal.sprite = MakeButtonPipas [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonPipas [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonPipas [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonPipas [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonPipas [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonPipas [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonPipas [int.Parse (MakeIDCode)].Peso_Armacao.ToString ();
						// The second attribute shows Aceleracao under the "Velocidade" caption.
						this.Atributo_2.text = MakeButtonPipas [int.Parse (MakeIDCode)].Aceleracao.ToString ();
						// Visibility pass over PipaRenderer. Every other index is hidden along
						// with its PipaRenderer_GameObject partner when that partner exists. For
						// the chosen index, '-' activates the renderer's object and 'x' activates
						// the partner, which must then be non-null. Any other marker hides the
						// rest and leaves the chosen entry as it was. PipaRenderer_GameObject must
						// be at least as long as PipaRenderer.
						for (var i = 0; i < PipaRenderer.Length; i++) {
							// Example with index 2 and marker '-': entries 0, 1, 3… are
							// deactivated, and entry 2's renderer object is activated; its partner
							// keeps whatever state it had.
							if (i != int.Parse (MakeIDCode)) {
								PipaRenderer [i].transform.gameObject.SetActive(false);
								if (PipaRenderer_GameObject [i] != null) {
									PipaRenderer_GameObject [i].transform.gameObject.SetActive (false);
								}
							} else if (i == int.Parse (MakeIDCode)) {
								if (ActionsLinhasId == "-") {
									PipaRenderer [i].transform.gameObject.SetActive (true);
								} else if (ActionsLinhasId == "x") {
									PipaRenderer_GameObject [i].transform.gameObject.SetActive (true);
								}
							}
						}
					}
					#endregion
					S_Confirmacao = Id;
				} else if (Code == "4") {
					#region Dados Rabiola
					// Category 4 previews the Rabiola.
					Atributo_1_Descricao.text = "Peso da Rabiola: ";
					Atributo_2_Descricao.text = "Resistência: ";
					if (PapelId == "0") {
						this.ImagemLocal.sprite = MakeButtonRabiolas [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonRabiolas [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonRabiolas [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonRabiolas [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonRabiolas [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonRabiolas [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonRabiolas [int.Parse (MakeIDCode)].PesoRabiola.ToString ();
						this.Atributo_2.text = MakeButtonRabiolas [int.Parse (MakeIDCode)].ResistenciaRabiola.ToString ();
					}
					// These two statements sit outside the PapelId test, so they run for any
					// collection digit and always index MakeButtonRabiolas. pintarRabiola receives
					// the item's ID field, not the array index, and ChangeRabiola receives the
					// array index.
					inventoryAcess.pintarRabiola = MakeButtonRabiolas [int.Parse (MakeIDCode)].ID;
					ChangeRabiola (int.Parse (MakeIDCode));
					#endregion
					S_Confirmacao = Id;           
				} else if (Code == "5") {
					#region Dados Carretel
					// Category 5 previews the Carretel. Each collection digit 0–3 owns one data
					// array and one model array.
					Atributo_1_Descricao.text = "Descarregar Linha: ";
					Atributo_2_Descricao.text = "Velocidade: +";
					if (PapelId == "0") {
						// Collection 0 reads MakeButtonCarreteis_6 and drives the
						// Modelos_Carreteis models.
						this.ImagemLocal.sprite = MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].CarretelDescarregar.ToString ();
						this.Atributo_2.text = MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].CarretelVelocidade.ToString ();
						// Shows only the chosen model in Modelos_Carreteis, then hides every model
						// in the other three families. This leaves at most one Carretel model
						// active across all four arrays. Example, index 1: Modelos_Carreteis[1]
						// on, its other entries off, and every entry of _04, Estlizados and Times
						// off.
						for (var i = 0; i < Modelos_Carreteis.Length; i++) {
							if (i != int.Parse (MakeIDCode)) {
								Modelos_Carreteis [i].transform.gameObject.SetActive (false);
								
							} else if (i == int.Parse (MakeIDCode)) {
								Modelos_Carreteis [i].transform.gameObject.SetActive (true);
							}
						}
						for (var i = 0; i < Modelos_Carreteis_04.Length; i++) {
							Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
						}
						for (var i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
							Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
						}

						for (var i = 0; i < Modelos_Carreteis_Times.Length; i++) {
							Modelos_Carreteis_Times[i].transform.gameObject.SetActive (false);
						}
					} else if (PapelId == "1") {
						// Collection 1 reads MakeButtonCarreteis_4, paired with the model array
						// Modelos_Carreteis_04.
						this.ImagemLocal.sprite = MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].CarretelDescarregar.ToString ();
						this.Atributo_2.text = MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].CarretelVelocidade.ToString ();
						// Same show-one, hide-the-rest pattern, with Modelos_Carreteis_04 as the
						// family that keeps one model visible.
						for (var i = 0; i < Modelos_Carreteis_04.Length; i++) {
							if (i != int.Parse (MakeIDCode)) {
								Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
								
							} else if (i == int.Parse (MakeIDCode)) {
								Modelos_Carreteis_04 [i].transform.gameObject.SetActive (true);
							}
						}
						for (var i = 0; i < Modelos_Carreteis.Length; i++) {
							Modelos_Carreteis [i].transform.gameObject.SetActive (false);
						}
						for (var i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
							Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
						}

						for (var i = 0; i < Modelos_Carreteis_Times.Length; i++) {
							Modelos_Carreteis_Times[i].transform.gameObject.SetActive (false);
						}
					} else if (PapelId == "2") {
						// Collection 2 reads MakeButtonCarreteis_Estilizados, paired with the
						// model array spelled Modelos_Carreteis_Estlizados.
						this.ImagemLocal.sprite = MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].CarretelDescarregar.ToString ();
						this.Atributo_2.text = MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].CarretelVelocidade.ToString ();
						for (var i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
							if (i != int.Parse (MakeIDCode)) {
								Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
								
							} else if (i == int.Parse (MakeIDCode)) {
								Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (true);
							}
						}
						for (var i = 0; i < Modelos_Carreteis_04.Length; i++) {
							Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
						}
						for (var i = 0; i < Modelos_Carreteis.Length; i++) {
							Modelos_Carreteis [i].transform.gameObject.SetActive (false);
						}
						for (var i = 0; i < Modelos_Carreteis_Times.Length; i++) {
							Modelos_Carreteis_Times[i].transform.gameObject.SetActive (false);
						}
					} else if (PapelId == "3") {
						// Collection 3 reads MakeButtonCarreteis_Times, paired with
						// Modelos_Carreteis_Times. After this branch a PapelId above 3 changes
						// only the captions.
						this.ImagemLocal.sprite = MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].CarretelDescarregar.ToString ();
						this.Atributo_2.text = MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].CarretelVelocidade.ToString ();
						for (var i = 0; i < Modelos_Carreteis_Times.Length; i++) {
							if (i != int.Parse (MakeIDCode)) {
								Modelos_Carreteis_Times [i].transform.gameObject.SetActive (false);
								
							} else if (i == int.Parse (MakeIDCode)) {
								Modelos_Carreteis_Times [i].transform.gameObject.SetActive (true);
							}
						}
						for (var i = 0; i < Modelos_Carreteis_04.Length; i++) {
							Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
						}
						for (var i = 0; i < Modelos_Carreteis.Length; i++) {
							Modelos_Carreteis [i].transform.gameObject.SetActive (false);
						}
						for (var i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
							Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
						}
					}
					#endregion
					S_Confirmacao = Id;
				} else if (Code == "6") {
					#region Dados Linha (Atributos)
					// Category 6 previews the Linha_Atributos items.
					Atributo_1_Descricao.text = "Resistência: ";
					Atributo_2_Descricao.text = "Corte: +";
					if (PapelId == "0") {
						this.ImagemLocal.sprite = MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].ResistenciaLinha.ToString ();
						this.Atributo_2.text = MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].Corte.ToString ();
						// Instead of a tint, this swaps the "_MainTex" texture of the same
						// CarretelMaterial renderer to MateriaisAtributosLinha at the index. The
						// colour applied by a category 2 preview is kept, since only the texture
						// changes.
						this.CarretelMaterial.material.SetTexture ("_MainTex", MateriaisAtributosLinha [int.Parse (MakeIDCode)]);
					}
					#endregion
					S_Confirmacao = Id;
				} else if (Code == "7") {
					#region Dados Cores Rabiola
					// Category 7 previews Rabiola colours. No model is changed in this branch.
					Atributo_1_Descricao.text = "Cor ";
					Atributo_2_Descricao.text = "-- ";
					if (PapelId == "0") {
						// The large image uses the ColecaoItem sprite, the same one the collection
						// slot shows, and both attribute values are fixed to "--".
						this.ImagemLocal.sprite = MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].ColecaoItem;
						this.NameLocal.text = MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = "--";
						this.Atributo_2.text = "--";
					}
					#endregion
					S_Confirmacao = Id;
				} else if (Code == "8") {
					#region Dados Detalhes
					// Category 8 previews Detalhes. Collection digits 0, 1 and 2 select the
					// default, Times and Docinhos arrays.
					Atributo_1_Descricao.text = "Peso: ";
					Atributo_2_Descricao.text = "Resistencia: +";
					if (PapelId == "0") {
						this.ImagemLocal.sprite = MakeButtonDetalhes [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonDetalhes [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonDetalhes [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonDetalhes [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonDetalhes [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonDetalhes [int.Parse (MakeIDCode)].Raridade;
						// The weight comes from the PesoRabiola field and the second value from
						// Corte; the Detalhes data reuses fields also used by Rabiola and Linha
						// items.
						this.Atributo_1.text = MakeButtonDetalhes [int.Parse (MakeIDCode)].PesoRabiola.ToString ();
						this.Atributo_2.text = MakeButtonDetalhes [int.Parse (MakeIDCode)].Corte.ToString ();
						// CurrentArray is set before the call and passed to it, so the same number
						// both tells ChangeDetalhe which array to read and stays recorded on
						// inventoryAcess. Here that is 0, the default set.
						inventoryAcess.CurrentArray = 0;
						ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (MakeIDCode));
					} else if (PapelId == "1") {
						this.ImagemLocal.sprite = MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].PesoRabiola.ToString ();
						this.Atributo_2.text = MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].Corte.ToString ();
						// Times Detalhes are selected through array number 1.
						inventoryAcess.CurrentArray = 1;
						ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (MakeIDCode));
					} else if (PapelId == "2") {
						this.ImagemLocal.sprite = MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].ImageItem;
						this.NameLocal.text = MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].Name;
						this.PriceLocal.text = MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].Cost;
						this.PriceLocal_Ouro.text = MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].PriceOuro.ToString ();
						this.Colecao.sprite = MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].ColecaoItem;
						this.Raridade.sprite = MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].Raridade;
						this.Atributo_1.text = MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].PesoRabiola.ToString ();
						this.Atributo_2.text = MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].Corte.ToString ();
						// Docinhos Detalhes are selected through array number 2.
						inventoryAcess.CurrentArray = 2;
						ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (MakeIDCode));
					}
					#endregion
					S_Confirmacao = Id;
				}
				#endregion
			}

			#region Buy Items
			// Purchase region, reached only with a non-empty Confirmacao. Each branch matches one
			// Code and PapelId pair. type 0 pays Price from Dinheiro and type 1 pays PriceOuro
			// from Ouro; any other type value buys nothing. When the balance is short, nothing
			// visible happens and no message is shown.
			if (Code == "1" && PapelId == "0" && Confirmacao != string.Empty) {
				if (type == 0) {
					// The comparison is <=, so an exact balance is enough: Price 500 with Dinheiro
					// 500 buys the item and leaves Dinheiro at 0.
					if (MakeButtonBuy [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						// Non-promotional items pass at once. An item flagged IsPromocao also
						// needs HasConnection() to return true; otherwise the Conecte panel opens
						// and nothing is charged or saved.
						if (!MakeButtonBuy [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuy [int.Parse (MakeIDCode)].IsPromocao)) {
							// Ownership is flagged in _PapelBuyList and stored in PlayerPrefs
							// under "PapelPipa" followed by the index with value 1, so index 7
							// writes "PapelPipa7".
							_PapelBuyList [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonBuy [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _PapelBuyList.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipa" + int.Parse (MakeIDCode), 1);
							}

							// The new balance is saved under "Dinheiro" right after the deduction,
							// so the in-memory field and the stored value agree.
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							// The congratulation panel and its text both name the bought item.
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuy [int.Parse (MakeIDCode)].Name;
							// The achievement is unlocked only while Social.localUser is
							// authenticated. Every paper collection unlocks the same
							// achievement_Comprar_Papel.
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					// Gold path: the same ownership and promotion steps, but compared and deducted
					// against Ouro with PriceOuro, and saved under the "Ouro" key.
					if (MakeButtonBuy [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonBuy [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuy [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyList [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonBuy [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _PapelBuyList.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipa" + int.Parse (MakeIDCode), 1);
							} 
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuy [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "1" && PapelId == "1" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Times papers have no IsPromocao or connection test in either currency, so
					// the price comparison alone decides. Ownership is saved under
					// "PapelPipaTimes" plus the index.
					if (MakeButtonBuyTimes [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						_PapelBuyListTimes [int.Parse (MakeIDCode)] = 1;
						Dinheiro -= MakeButtonBuyTimes [int.Parse (MakeIDCode)].Price;
						for (var i = 0; i < _PapelBuyListTimes.Length; i++) {
							PlayerPrefs.SetInt ("PapelPipaTimes" + int.Parse (MakeIDCode), 1);
						}
						PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
						ComprouParabens.SetActive (true);
						ItemDescription.text = "Você comprou: " + MakeButtonBuyTimes [int.Parse (MakeIDCode)].Name;
						if (Social.localUser.authenticated) {

							GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
						}
					}
				} else if (type == 1) {
					if (MakeButtonBuyTimes [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						_PapelBuyListTimes [int.Parse (MakeIDCode)] = 1;
						Ouro -= MakeButtonBuyTimes [int.Parse (MakeIDCode)].PriceOuro;
						for (var i = 0; i < _PapelBuyListTimes.Length; i++) {
							PlayerPrefs.SetInt ("PapelPipaTimes" + int.Parse (MakeIDCode), 1);
						}
						PlayerPrefs.SetInt ("Ouro", Ouro);
						ComprouParabens.SetActive (true);
						ItemDescription.text = "Você comprou: " + MakeButtonBuyTimes [int.Parse (MakeIDCode)].Name;
						if (Social.localUser.authenticated) {

							GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
						}
					}
				}
			} else if (Code == "1" && PapelId == "2" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Rua papers apply the promotion test and are saved under
					// "PapelPipaColecaoRua" plus the index.
					if (MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoRua [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _PapelBuyListColecaoRua.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoRua" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoRua [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _PapelBuyListColecaoRua.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoRua" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "1" && PapelId == "3" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Herois papers skip the promotion test, like Times, and are saved under
					// "PapelPipaColecaoHerois" plus the index.
					if (MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						_PapelBuyListColecaoHerois [int.Parse (MakeIDCode)] = 1;
						Dinheiro -= MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].Price;
						for (var i = 0; i < _PapelBuyListColecaoHerois.Length; i++) {
							PlayerPrefs.SetInt ("PapelPipaColecaoHerois" + int.Parse (MakeIDCode), 1);
						}
						PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
						ComprouParabens.SetActive (true);
						ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].Name;
						if (Social.localUser.authenticated) {

							GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
						}
					}
				} else if (type == 1) {
					if (MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						_PapelBuyListColecaoHerois [int.Parse (MakeIDCode)] = 1;
						Ouro -= MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].PriceOuro;
						for (var i = 0; i < _PapelBuyListColecaoHerois.Length; i++) {
							PlayerPrefs.SetInt ("PapelPipaColecaoHerois" + int.Parse (MakeIDCode), 1);
						}
						PlayerPrefs.SetInt ("Ouro", Ouro);
						ComprouParabens.SetActive (true);
						ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].Name;
						if (Social.localUser.authenticated) {

							GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
						}
					}
				}
			} else if (Code == "1" && PapelId == "4" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Random1 papers apply the promotion test and are saved under
					// "PapelPipaColecaoRandom1" plus the index.
					if (MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoRandom1 [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _PapelBuyListColecaoRandom1.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoRandom1" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoRandom1 [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _PapelBuyListColecaoRandom1.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoRandom1" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "1" && PapelId == "5" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Mosaico ownership is saved under "_PapelBuyListColecaoMosaico" plus the
					// index, a prefix that copies the array name. In this Dinheiro path a
					// promotional item with no connection leaves the screen unchanged, since no
					// Conecte branch follows.
					if (MakeButtonBuyMosaico [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonBuyMosaico [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyMosaico [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoMosaico [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonBuyMosaico [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _PapelBuyListColecaoMosaico.Length; i++) {
								PlayerPrefs.SetInt ("_PapelBuyListColecaoMosaico" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyMosaico [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						}
					}
				} else if (type == 1) {
					// In the Ouro path for Mosaico, a promotional item with no connection does
					// open Conecte.
					if (MakeButtonBuyMosaico [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonBuyMosaico [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyMosaico [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoMosaico [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonBuyMosaico [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _PapelBuyListColecaoMosaico.Length; i++) {
								PlayerPrefs.SetInt ("_PapelBuyListColecaoMosaico" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyMosaico [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "1" && PapelId == "6" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Random2 papers apply the promotion test and are saved under
					// "PapelPipaColecaoRandom2" plus the index.
					if (MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoRandom2 [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _PapelBuyListColecaoRandom2.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoRandom2" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoRandom2 [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _PapelBuyListColecaoRandom2.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoRandom2" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "1" && PapelId == "7" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Cores papers apply the promotion test and are saved under
					// "PapelPipaColecaoCores" plus the index.
					if (MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoCores [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _PapelBuyListColecaoCores.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoCores" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoCores [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _PapelBuyListColecaoCores.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoCores" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "1" && PapelId == "8" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Natal papers apply the promotion test and are saved under
					// "PapelPipaColecaoNatal" plus the index.
					if (MakeButtonBuyNatal [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonBuyNatal [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyNatal [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoNatal [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonBuyNatal [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _PapelBuyListColecaoNatal.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoNatal" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyNatal [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonBuyNatal [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonBuyNatal [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyNatal [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoNatal [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonBuyNatal [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _PapelBuyListColecaoNatal.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoNatal" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyNatal [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "1" && PapelId == "9" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Elemental papers apply the promotion test and are saved under
					// "PapelPipaColecaoElemental" plus the index. This is the last paper
					// collection with a purchase path.
					if (MakeButtonBuyElemental [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonBuyElemental [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyElemental [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoElemental [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonBuyElemental [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _PapelBuyListColecaoElemental.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoElemental" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyElemental [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonBuyElemental [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonBuyElemental [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonBuyElemental [int.Parse (MakeIDCode)].IsPromocao)) {
							_PapelBuyListColecaoElemental [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonBuyElemental [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _PapelBuyListColecaoElemental.Length; i++) {
								PlayerPrefs.SetInt ("PapelPipaColecaoElemental" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyElemental [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "2" && PapelId == "0" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Linha purchases flag _LinhaBuyList, save under "Linha" plus the index, and
					// unlock achievement_Comprar_Linha. In the Dinheiro path a blocked promotional
					// item shows no Conecte panel.
					if (MakeButtonLinhas [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonLinhas [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonLinhas [int.Parse (MakeIDCode)].IsPromocao)) {
							_LinhaBuyList [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonLinhas [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _LinhaBuyList.Length; i++) {
								PlayerPrefs.SetInt ("Linha" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonLinhas [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Linha);
							}
						}
					}
				} else if (type == 1) {
					if (MakeButtonLinhas [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonLinhas [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonLinhas [int.Parse (MakeIDCode)].IsPromocao)) {
							_LinhaBuyList [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonLinhas [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _LinhaBuyList.Length; i++) {
								PlayerPrefs.SetInt ("Linha" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonLinhas [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Linha);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "3" && PapelId == "0" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Pipa purchases have no promotion or connection test. They save under "Pipa"
					// plus the index and unlock achievement_Comprar_Pipa.
					if (MakeButtonPipas [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						_PipaBuyList [int.Parse (MakeIDCode)] = 1;
						Dinheiro -= MakeButtonPipas [int.Parse (MakeIDCode)].Price;
						for (var i = 0; i < _PipaBuyList.Length; i++) {
							PlayerPrefs.SetInt ("Pipa" + int.Parse (MakeIDCode), 1);
						}
						PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
						ComprouParabens.SetActive (true);
						ItemDescription.text = "Você comprou: " + MakeButtonPipas [int.Parse (MakeIDCode)].Name;
						if (Social.localUser.authenticated) {

							GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Pipa);
						}
					}
				} else if (type == 1) {
					if (MakeButtonPipas [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						_PipaBuyList [int.Parse (MakeIDCode)] = 1;
						Ouro -= MakeButtonPipas [int.Parse (MakeIDCode)].PriceOuro;
						for (var i = 0; i < _PipaBuyList.Length; i++) {
							PlayerPrefs.SetInt ("Pipa" + int.Parse (MakeIDCode), 1);
						}
						PlayerPrefs.SetInt ("Ouro", Ouro);
						ComprouParabens.SetActive (true);
						ItemDescription.text = "Você comprou: " + MakeButtonPipas [int.Parse (MakeIDCode)].Name;
						if (Social.localUser.authenticated) {

							GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Pipa);
						}
					}
				}
			} else if (Code == "4" && PapelId == "0" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Rabiola purchases apply the promotion test, save under "Rabiola" plus the
					// index, and unlock achievement_Comprar_Rabiola.
					if (MakeButtonRabiolas [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonRabiolas [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonRabiolas [int.Parse (MakeIDCode)].IsPromocao)) {
							_RabiolaBuyList [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonRabiolas [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _RabiolaBuyList.Length; i++) {
								PlayerPrefs.SetInt ("Rabiola" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonRabiolas [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Rabiola);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonRabiolas [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonRabiolas [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonRabiolas [int.Parse (MakeIDCode)].IsPromocao)) {
							_RabiolaBuyList [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonRabiolas [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _RabiolaBuyList.Length; i++) {
								PlayerPrefs.SetInt ("Rabiola" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonRabiolas [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Rabiola);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "5" && PapelId == "0" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Collection 0 Carretel purchases flag _CarretelBuyList, save under "Carretel"
					// plus the index, and unlock achievement_Comprar_Carretel, as the other three
					// Carretel families do.
					if (MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].IsPromocao)) {
							_CarretelBuyList [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _CarretelBuyList.Length; i++) {
								PlayerPrefs.SetInt ("Carretel" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					// In this gold path the outer test also requires HasConnection(), so offline
					// nothing happens, not even Conecte. In the inner test && binds before ||,
					// which reduces it to HasConnection() alone; once the outer test has passed it
					// is true whatever IsPromocao holds.
					if (HasConnection () && MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (HasConnection () && !MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].IsPromocao)) {
							_CarretelBuyList [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _CarretelBuyList.Length; i++) {
								PlayerPrefs.SetInt ("Carretel" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_6 [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "5" && PapelId == "1" && Confirmacao != string.Empty) {
				if (type == 0) {
					if (MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						// Read as (HasConnection() && !IsPromocao) || (HasConnection() &&
						// IsPromocao), which equals HasConnection(). In this family both
						// currencies therefore need a connection for every item, and an offline
						// player with enough money sees Conecte. Ownership is saved under
						// "Carretel_04" plus the index.
						if (HasConnection () && !MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].IsPromocao)) {
							_CarretelBuyList_04 [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _CarretelBuyList_04.Length; i++) {
								PlayerPrefs.SetInt ("Carretel_04" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (HasConnection () && !MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].IsPromocao)) {
							_CarretelBuyList_04 [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _CarretelBuyList_04.Length; i++) {
								PlayerPrefs.SetInt ("Carretel_04" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_4 [int.Parse (MakeIDCode)].Name;
							if (Social.localUser.authenticated) {

								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
							}
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "5" && PapelId == "2" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Estilizado Carretel purchases have no promotion or connection test and save
					// under "Carretel_Estilizado" plus the index.
					if (MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						_CarretelBuyList_Estilizado [int.Parse (MakeIDCode)] = 1;
						Dinheiro -= MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].Price;
						for (var i = 0; i < _CarretelBuyList_Estilizado.Length; i++) {
							PlayerPrefs.SetInt ("Carretel_Estilizado" + int.Parse (MakeIDCode), 1);
						}
						PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
						ComprouParabens.SetActive (true);
						ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].Name;
						if (Social.localUser.authenticated) {

							GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
						}
					}
				} else if (type == 1) {
					if (MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						_CarretelBuyList_Estilizado [int.Parse (MakeIDCode)] = 1;
						Ouro -= MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].PriceOuro;
						for (var i = 0; i < _CarretelBuyList_Estilizado.Length; i++) {
							PlayerPrefs.SetInt ("Carretel_Estilizado" + int.Parse (MakeIDCode), 1);
						}
						PlayerPrefs.SetInt ("Ouro", Ouro);
						ComprouParabens.SetActive (true);
						ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_Estilizados [int.Parse (MakeIDCode)].Name;
						if (Social.localUser.authenticated) {

							GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
						}
					}
				}
			} else if (Code == "5" && PapelId == "3" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Times Carretel purchases have no promotion test either and save under the
					// singular prefix "Carretel_Time" plus the index.
					if (MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						_CarretelBuyList_Times [int.Parse (MakeIDCode)] = 1;
						Dinheiro -= MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].Price;
						for (var i = 0; i < _CarretelBuyList_Times.Length; i++) {
							PlayerPrefs.SetInt ("Carretel_Time" + int.Parse (MakeIDCode), 1);
						}
						PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
						ComprouParabens.SetActive (true);
						ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].Name;
						if (Social.localUser.authenticated) {

							GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
						}
					}
				} else if (type == 1) {
					if (MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						_CarretelBuyList_Times [int.Parse (MakeIDCode)] = 1;
						Ouro -= MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].PriceOuro;
						for (var i = 0; i < _CarretelBuyList_Times.Length; i++) {
							PlayerPrefs.SetInt ("Carretel_Time" + int.Parse (MakeIDCode), 1);
						}
						PlayerPrefs.SetInt ("Ouro", Ouro);
						ComprouParabens.SetActive (true);
						ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_Times [int.Parse (MakeIDCode)].Name;
						if (Social.localUser.authenticated) {

							GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
						}
					}
				}
			} else if (Code == "6" && PapelId == "0" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Linha_Atributos purchases save under "Linha_Atributo" plus the index. This
					// category unlocks no achievement.
					if (MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].IsPromocao)) {
							_LinhaAtributosBuyList [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _LinhaAtributosBuyList.Length; i++) {
								PlayerPrefs.SetInt ("Linha_Atributo" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].Name;
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].IsPromocao)) {
							_LinhaAtributosBuyList [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _LinhaAtributosBuyList.Length; i++) {
								PlayerPrefs.SetInt ("Linha_Atributo" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].Name;
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "7" && PapelId == "0" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Rabiola colour purchases flag _RabiolaBuyList_Colors and save under
					// "Rabiola_Color" plus the index, also without an achievement.
					if (MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].IsPromocao)) {
							_RabiolaBuyList_Colors [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _RabiolaBuyList_Colors.Length; i++) {
								PlayerPrefs.SetInt ("Rabiola_Color" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].Name;   
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].IsPromocao)) {
							_RabiolaBuyList_Colors [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _RabiolaBuyList_Colors.Length; i++) {
								PlayerPrefs.SetInt ("Rabiola_Color" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonRabiolas_Colors [int.Parse (MakeIDCode)].Name;   
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "8" && PapelId == "0" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Default Detalhes purchases save under "_DetalheBuyList_Default" plus the
					// index. Detalhes purchases unlock no achievement in any collection.
					if (MakeButtonDetalhes [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonDetalhes [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonDetalhes [int.Parse (MakeIDCode)].IsPromocao)) {
							_DetalheBuyList_Default [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonDetalhes [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _DetalheBuyList_Default.Length; i++) {
								PlayerPrefs.SetInt ("_DetalheBuyList_Default" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonDetalhes [int.Parse (MakeIDCode)].Name;   
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonDetalhes [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonDetalhes [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonDetalhes [int.Parse (MakeIDCode)].IsPromocao)) {
							_DetalheBuyList_Default [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonDetalhes [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _DetalheBuyList_Default.Length; i++) {
								PlayerPrefs.SetInt ("_DetalheBuyList_Default" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonDetalhes [int.Parse (MakeIDCode)].Name;   
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "8" && PapelId == "1" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Times Detalhes purchases save under "_DetalheBuyList_Time" plus the index.
					if (MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].IsPromocao)) {
							_DetalheBuyList_Time [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _DetalheBuyList_Time.Length; i++) {
								PlayerPrefs.SetInt ("_DetalheBuyList_Time" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].Name;   
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].IsPromocao)) {
							_DetalheBuyList_Time [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _DetalheBuyList_Time.Length; i++) {
								PlayerPrefs.SetInt ("_DetalheBuyList_Time" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].Name;   
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			} else if (Code == "8" && PapelId == "2" && Confirmacao != string.Empty) {
				if (type == 0) {
					// Docinhos Detalhes purchases save under "_DetalheBuyList_Docinhos" plus the
					// index. An Id whose pair matches no branch above buys nothing.
					if (MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].Price <= Dinheiro) {
						if (!MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].IsPromocao)) {
							_DetalheBuyList_Docinhos [int.Parse (MakeIDCode)] = 1;
							Dinheiro -= MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].Price;
							for (var i = 0; i < _DetalheBuyList_Docinhos.Length; i++) {
								PlayerPrefs.SetInt ("_DetalheBuyList_Docinhos" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].Name;   
						} else {
							Conecte.SetActive (true);      
						}
					}
				} else if (type == 1) {
					if (MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].PriceOuro <= Ouro) {
						if (!MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].IsPromocao || (HasConnection () && MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].IsPromocao)) {
							_DetalheBuyList_Docinhos [int.Parse (MakeIDCode)] = 1;
							Ouro -= MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].PriceOuro;
							for (var i = 0; i < _DetalheBuyList_Docinhos.Length; i++) {
								PlayerPrefs.SetInt ("_DetalheBuyList_Docinhos" + int.Parse (MakeIDCode), 1);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].Name;   
						} else {
							Conecte.SetActive (true);      
						}
					}
				}
			}
			#endregion
			#endregion
		} else if (Application.loadedLevelName == "Inventario") {
			#region -> Caso o Jogador esteja no inventario
			// Inventory equips are chosen by FirstCode and Code together. Nothing here reads the
			// buy lists or currencies, so any Id with a valid index equips its item.
			if (FirstCode == "0" && Code == "1") {
				//Pintar os corpos
				for (var i = 0; i < _Corpos.Length; i++) {
					// Each _Corpos renderer gets the normal paper material, together with its
					// direct children named "CorpoAlternativo".
					_Corpos [i].material = _Papel [int.Parse (MakeIDCode)];  
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _Papel [int.Parse (MakeIDCode)];
						}
					}
					// These three fields are assigned inside the loop, so they are written once
					// per body with the same values, and stay unchanged when _Corpos is empty.
					// IsDefault records the paper collection: 0 for collection 0, then FirstCode +
					// 1 for the rest. For example, Herois (3) gives 4 and Elemental (9) gives 10.
					AtributoAcess.PesoPapel = MakeButtonBuy [int.Parse (MakeIDCode)].Peso;
					LoadCorpo = int.Parse (MakeIDCode);
					IsDefault = 0;
				}
			} else if (FirstCode == "1" && Code == "1") {
				for (var i = 0; i < _Corpos.Length; i++) {
					// Times paper: _PapelTimes material, MakeButtonBuyTimes weight, IsDefault 2.
					_Corpos [i].material = _PapelTimes [int.Parse (MakeIDCode)];  
					
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelTimes [int.Parse (MakeIDCode)];
							
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyTimes [int.Parse (MakeIDCode)].Peso;
					LoadCorpo = int.Parse (MakeIDCode);
					IsDefault = 2;
				}
			} else if (FirstCode == "2" && Code == "1") {
				for (var i = 0; i < _Corpos.Length; i++) {
					// Rua paper: _PapelColecaoRua material, IsDefault 3.
					_Corpos [i].material = _PapelColecaoRua [int.Parse (MakeIDCode)];  
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelColecaoRua [int.Parse (MakeIDCode)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyColecaoRua [int.Parse (MakeIDCode)].Peso;
					LoadCorpo = int.Parse (MakeIDCode);
					IsDefault = 3;
				}
			} else if (FirstCode == "3" && Code == "1") {
				for (var i = 0; i < _Corpos.Length; i++) {
					_Corpos [i].material = _PapelColecaoHerois [int.Parse (MakeIDCode)];  
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelColecaoHerois [int.Parse (MakeIDCode)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyColecaoHerois [int.Parse (MakeIDCode)].Peso;
					LoadCorpo = int.Parse (MakeIDCode);
					IsDefault = 4;
				}
			} else if (FirstCode == "4" && Code == "1") {
				for (var i = 0; i < _Corpos.Length; i++) {
					// Random1 paper uses _PapelRandom1 with the weight from
					// MakeButtonBuyColecaoRandom1, and IsDefault 5.
					_Corpos [i].material = _PapelRandom1 [int.Parse (MakeIDCode)];  
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelRandom1 [int.Parse (MakeIDCode)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyColecaoRandom1 [int.Parse (MakeIDCode)].Peso;
					LoadCorpo = int.Parse (MakeIDCode);
					IsDefault = 5;
				}
			} else if (FirstCode == "5" && Code == "1") {
				for (var i = 0; i < _Corpos.Length; i++) {
					// Mosaico paper: _PapelMosaico material, IsDefault 6.
					_Corpos [i].material = _PapelMosaico [int.Parse (MakeIDCode)];  
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelMosaico [int.Parse (MakeIDCode)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyMosaico [int.Parse (MakeIDCode)].Peso;
					LoadCorpo = int.Parse (MakeIDCode);
					IsDefault = 6;
				}
			} else if (FirstCode == "6" && Code == "1") {
				for (var i = 0; i < _Corpos.Length; i++) {
					// Random2 paper uses _PapelRandom2 with the weight from
					// MakeButtonBuyColecaoRandom2, and IsDefault 7.
					_Corpos [i].material = _PapelRandom2 [int.Parse (MakeIDCode)];  
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelRandom2 [int.Parse (MakeIDCode)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyColecaoRandom2 [int.Parse (MakeIDCode)].Peso;
					LoadCorpo = int.Parse (MakeIDCode);
					IsDefault = 7;
				}
			} else if (FirstCode == "7" && Code == "1") {
				for (var i = 0; i < _Corpos.Length; i++) {
					// Cores paper: _PapelCores material, IsDefault 8.
					_Corpos [i].material = _PapelCores [int.Parse (MakeIDCode)];  
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelCores [int.Parse (MakeIDCode)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyColecaoCores [int.Parse (MakeIDCode)].Peso;
					LoadCorpo = int.Parse (MakeIDCode);
					IsDefault = 8;
				}
			} else if (FirstCode == "8" && Code == "1") {
				for (var i = 0; i < _Corpos.Length; i++) {
					// Natal paper: _PapelNatal material, IsDefault 9.
					_Corpos [i].material = _PapelNatal [int.Parse (MakeIDCode)];  
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelNatal [int.Parse (MakeIDCode)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyNatal [int.Parse (MakeIDCode)].Peso;
					LoadCorpo = int.Parse (MakeIDCode);
					IsDefault = 9;
				}
			} else if (FirstCode == "9" && Code == "1") {
				for (var i = 0; i < _Corpos.Length; i++) {
					// Elemental paper: _PapelElemental material, IsDefault 10, the highest value
					// written here.
					_Corpos [i].material = _PapelElemental [int.Parse (MakeIDCode)];  
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelElemental [int.Parse (MakeIDCode)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyElemental [int.Parse (MakeIDCode)].Peso;
					LoadCorpo = int.Parse (MakeIDCode);
					IsDefault = 10;
				}
			} else if (FirstCode == "0" && Code == "2") {
				//Pintar a linha e o carretel
				this.CarretelMaterial.material.color = CarretelColors [int.Parse (MakeIDCode)];
				// The Linha thickness goes to AtributoAcess. LineRenderer.SetColors gets the same
				// colour for start and end, so the line is uniform and matches the Carretel tint
				// set just above. CurrentLinha keeps the index, and LoadLinha is set to 1.
				AtributoAcess.GrossuraLinha = MakeButtonLinhas [int.Parse (MakeIDCode)].GrossuraLinha;
				LineRenderAcess.SetColors (CarretelColors [int.Parse (MakeIDCode)], CarretelColors [int.Parse (MakeIDCode)]);
				CurrentLinha = int.Parse (MakeIDCode);
				LoadLinha = 1;
			} else if (FirstCode == "0" && Code == "3") {
				//Pintar a pipa
				CurrentPipa = int.Parse (MakeIDCode);
				// Each body's grandparent (transform.parent.parent) is the object that is shown or
				// hidden. The selected one is activated and placed at PipaPosition; every other
				// one is deactivated and parked at local position (0, 0, -30). CurrentPipa must be
				// a valid _Corpos index.
				for (var i = 0; i < _Corpos.Length; i++) {
					if (i == CurrentPipa) {
						_Corpos [CurrentPipa].transform.parent.parent.gameObject.SetActive (true);
						_Corpos [CurrentPipa].transform.parent.parent.localPosition = PipaPosition;
					} else if (i != CurrentPipa) {
						_Corpos [i].transform.parent.parent.gameObject.SetActive (false);
						_Corpos [i].transform.parent.parent.localPosition = new Vector3 (0, 0, -30);
					}
					// This test sits inside the loop but does not depend on i. When the chosen
					// Pipa has RabiolaObrigatoria, showRabiola is reset to 0 and the current
					// Rabiola is forced visible; otherwise the Rabiola's visibility is left as it
					// was.
					if (MakeButtonPipas [int.Parse (MakeIDCode)].RabiolaObrigatoria) {
						showRabiola = 0;
						inventoryAcess.Rabiola [CurrentRabiola].transform.gameObject.SetActive (true);
					}
					// The frame weight, Aceleracao and the TirarRabiola button sprite all come
					// from the chosen MakeButtonPipas entry. They are written on each pass with
					// identical values.
					AtributoAcess.PesoArmacao = MakeButtonPipas [int.Parse (MakeIDCode)].Peso_Armacao;
					AtributoAcess.Aceleracao = MakeButtonPipas [int.Parse (MakeIDCode)].Aceleracao;
					AtributoAcess.TirarRabiola.sprite = MakeButtonPipas [int.Parse (MakeIDCode)].TirarRabiola;
				}
				// After the loop, the current Rabiola is moved to the child named "GameObject"
				// under the selected body's parent. This only makes sense once CurrentPipa has
				// been set and its object activated.
				inventoryAcess.Rabiola [CurrentRabiola].transform.position = _Corpos [CurrentPipa].transform.parent.FindChild ("GameObject").position;
				// The HingeJoint on the Rabiola's "Rabiola"/"Rabiola1" child is attached to the
				// Rigidbody of that same "GameObject" child, so the Rabiola follows the newly
				// shown Pipa. FindChild returns null when a name is missing, and the chained calls
				// would then throw.
				inventoryAcess.Rabiola [CurrentRabiola].transform.FindChild ("Rabiola").FindChild ("Rabiola1").GetComponent<HingeJoint> ().connectedBody = _Corpos [CurrentPipa].transform.parent.FindChild ("GameObject").GetComponent<Rigidbody> ();
			} else if (Code == "4") {
				//Pintar a Rabiola
				showRabiola = 0;
				// Category 4 equips on any collection digit. FirstCode only matters below, when
				// deciding whether to reset the colours.
				CurrentRabiola = int.Parse (MakeIDCode);
				// ChangeRabiola gets the array index while pintarRabiola gets the item's ID field,
				// the same split as in the preview.
				ChangeRabiola (int.Parse (MakeIDCode));
				
				inventoryAcess.pintarRabiola = inventoryAcess.pintarRabiola = MakeButtonRabiolas [int.Parse (MakeIDCode)].ID;
				// int.Parse(FirstCode) throws for a non-digit collection character. With
				// collection 1, or an item whose ID is 1, both the Primario and Secundaria colours
				// are reset to entry 0.
				if (int.Parse (FirstCode) == 1 || MakeButtonRabiolas [int.Parse (MakeIDCode)].ID == 1) {
					ChangeColor ("Primario", 0);
					ChangeColor ("Secundaria", 0);
				}
				// The sprite index and the Rabiola weight both follow the array index, so they
				// point at the item just equipped.
				inventoryAcess.CurrentSprite = int.Parse (MakeIDCode);
				AtributoAcess.PesoRabiola = MakeButtonRabiolas [int.Parse (MakeIDCode)].PesoRabiola;
			} else if (FirstCode == "0" && Code == "5") {
				//Pintar o Carretel
				CurrentCarretel = int.Parse (MakeIDCode);
				// Carretel families behave as in the preview: the chosen model in one family is
				// shown and all models in the other three are hidden. The IsDefaultCarretel value
				// written at the end equals FirstCode, 0 to 3, and records which family is active.
				for (var i = 0; i < Modelos_Carreteis.Length; i++) {
					if (i == CurrentCarretel) {
						Modelos_Carreteis [CurrentCarretel].gameObject.SetActive (true);
					} else if (i != CurrentCarretel) {
						Modelos_Carreteis [i].gameObject.SetActive (false);
					}
				}
				for (var i = 0; i < Modelos_Carreteis_04.Length; i++) {
					Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
				}
				for (var i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
					Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
				}
				for (var i = 0; i < Modelos_Carreteis_Times.Length; i++) {
					Modelos_Carreteis_Times[i].transform.gameObject.SetActive (false);
				}
				IsDefaultCarretel = 0;
			} else if (FirstCode == "1" && Code == "5") {
				//Pintar o Carretel
				CurrentCarretel = int.Parse (MakeIDCode);
				
				// Family 1 keeps one Modelos_Carreteis_04 entry visible and stores
				// IsDefaultCarretel 1.
				for (var i = 0; i < Modelos_Carreteis_04.Length; i++) {
					if (i == CurrentCarretel) {
						Modelos_Carreteis_04 [CurrentCarretel].gameObject.SetActive (true);
					} else if (i != CurrentCarretel) {
						Modelos_Carreteis_04 [i].gameObject.SetActive (false);
					}
				}
				for (var i = 0; i < Modelos_Carreteis.Length; i++) {
					Modelos_Carreteis [i].transform.gameObject.SetActive (false);
				}
				for (var i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
					Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
				}
				for (var i = 0; i < Modelos_Carreteis_Times.Length; i++) {
					Modelos_Carreteis_Times[i].transform.gameObject.SetActive (false);
				}
				IsDefaultCarretel = 1;
			} else if (FirstCode == "2" && Code == "5") {
				//Pintar o Carretel
				CurrentCarretel = int.Parse (MakeIDCode);
				// Family 2 keeps one Modelos_Carreteis_Estlizados entry visible and stores
				// IsDefaultCarretel 2.
				for (var i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
					if (i == CurrentCarretel) {
						Modelos_Carreteis_Estlizados [CurrentCarretel].gameObject.SetActive (true);
					} else if (i != CurrentCarretel) {
						Modelos_Carreteis_Estlizados [i].gameObject.SetActive (false);
					}
				}
				for (var i = 0; i < Modelos_Carreteis.Length; i++) {
					Modelos_Carreteis [i].transform.gameObject.SetActive (false);
				}
				for (var i = 0; i < Modelos_Carreteis_04.Length; i++) {
					Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
				}
				for (var i = 0; i < Modelos_Carreteis_Times.Length; i++) {
					Modelos_Carreteis_Times[i].transform.gameObject.SetActive (false);
				}
				IsDefaultCarretel = 2;
			} else if (FirstCode == "3" && Code == "5") {
				//Pintar o Carretel
				CurrentCarretel = int.Parse (MakeIDCode);
				// Family 3 keeps one Modelos_Carreteis_Times entry visible and stores
				// IsDefaultCarretel 3.
				for (var i = 0; i < Modelos_Carreteis_Times.Length; i++) {
					
					if (i == CurrentCarretel) {
						Modelos_Carreteis_Times [CurrentCarretel].gameObject.SetActive (true);
					} else if (i != CurrentCarretel) {
						Modelos_Carreteis_Times [i].gameObject.SetActive (false);
					}
				}
				for (var i = 0; i < Modelos_Carreteis.Length; i++) {
					Modelos_Carreteis [i].transform.gameObject.SetActive (false);
				}
				for (var i = 0; i < Modelos_Carreteis_04.Length; i++) {
					Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
				}
				for (var i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
					Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
				}
				IsDefaultCarretel = 3;
			} else if (FirstCode == "0" && Code == "6") {
				//Pintar o Carretel
				this.CarretelMaterial.material.SetTexture ("_MainTex", MateriaisAtributosLinha [int.Parse (MakeIDCode)]);
				// Only the texture changes, so a Linha colour equipped through category 2 stays on
				// the Carretel material. The resistance goes to ResistenciaLinhaAtributo, separate
				// from the plain Linha thickness.
				AtributoAcess.ResistenciaLinhaAtributo = MakeButtonLinhas_Atributos [int.Parse (MakeIDCode)].ResistenciaLinha;
				CurrentAtributoLinha = int.Parse (MakeIDCode);
			} else if (FirstCode == "0" && Code == "7") {
				// PrimarioOuSecundario chooses the slot: "Primario" writes CurrentRabiola_Cores[0]
				// and "Secundaria" writes [1], and ChangeColor gets that slot's new value. Any
				// other string leaves both slots and the colours unchanged.
				if (PrimarioOuSecundario == "Primario") {
					CurrentRabiola_Cores [0] = int.Parse (MakeIDCode);
					ChangeColor (PrimarioOuSecundario, CurrentRabiola_Cores [0]);
				} else if (PrimarioOuSecundario == "Secundaria") {
					CurrentRabiola_Cores [1] = int.Parse (MakeIDCode);
					ChangeColor (PrimarioOuSecundario, CurrentRabiola_Cores [1]);
					
				}
			} else if (FirstCode == "0" && Code == "8") {
				// The chosen Detalhe index is stored on both GameManager and inventoryAcess.
				// CurrentArray is set before ChangeDetalhe for the same reason as in the preview.
				CurrentDetalhe = int.Parse (MakeIDCode);
				inventoryAcess.CurrentArray = 0;
				ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (MakeIDCode));
				inventoryAcess.CurrentDetalhe = int.Parse (MakeIDCode);
				// The Detalhe weight is written into AtributoAcess.PesoRabiola, the same field
				// that equipping a Rabiola sets. Whichever of the two is equipped last decides the
				// stored value.
				AtributoAcess.PesoRabiola = MakeButtonDetalhes [int.Parse (MakeIDCode)].PesoRabiola;
			} else if (FirstCode == "1" && Code == "8") {
				CurrentDetalhe = int.Parse (MakeIDCode);
				inventoryAcess.CurrentArray = 1;
				ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (MakeIDCode));
				inventoryAcess.CurrentDetalhe = int.Parse (MakeIDCode);
				// Times Detalhes use array number 1 and take their weight from
				// MakeButtonDetalhesTimes.
				AtributoAcess.PesoRabiola = MakeButtonDetalhesTimes [int.Parse (MakeIDCode)].PesoRabiola;
			} else if (FirstCode == "2" && Code == "8") {
				CurrentDetalhe = int.Parse (MakeIDCode);
				inventoryAcess.CurrentArray = 2;
				ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (MakeIDCode));
				inventoryAcess.CurrentDetalhe = int.Parse (MakeIDCode);
				// Docinhos Detalhes use array number 2. An Inventario Id matching no branch
				// changes nothing beyond the click sound.
				AtributoAcess.PesoRabiola = MakeButtonDetalhesDocinhos [int.Parse (MakeIDCode)].PesoRabiola;
			}

			#endregion
		}
	}
}

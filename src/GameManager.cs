using System.Collections.Generic;
using UnityEngine;
using CaptureAndSaveLib;

using UnityEngine.UI;


public partial class GameManager : MonoBehaviour {
	
	
	
	private void MakeInventoryButtonLinha()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonLinhas)
		{
			if (_LinhaBuyList [i] == 1) {
				GameObject go = Instantiate(buttonInventary) as GameObject;

				InventoryButton ibutton = go.GetComponent<InventoryButton>();

				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;

				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;

				// set parent
				go.transform.SetParent(parentLinhasInventario);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}
	private void MakeInventoryButtonDefault()
	{
		foreach (BuyPipa pipaInventary in PipasDefault) {

			GameObject go = Instantiate(buttonInventary) as GameObject;

			InventoryButton ibutton = go.GetComponent<InventoryButton>();

			// set background
			ibutton.Y_Item_image.sprite = pipaInventary.Background;
			// set coleção
			ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
			// set raridade
			ibutton.Y_Raridade.sprite = pipaInventary.Raridade;

			//set ButtonEvent
			ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;

			// set parent
			go.transform.SetParent(parentPapelInventario);
			
			(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
			go.transform.localScale = new Vector3(1f, 1f, 1f);
			go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
		}

	}
	
	private void MakeInventoryButtonDefaultLINHAS()
	{
		foreach (BuyPipa pipaInventary in LinhasDefault) {
			
			GameObject go = Instantiate(buttonInventary) as GameObject;
			
			InventoryButton ibutton = go.GetComponent<InventoryButton>();
			
			// set background
			ibutton.Y_Item_image.sprite = pipaInventary.Background;
			// set coleção
			ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
			// set raridade
			ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
			
			//set ButtonEvent
			ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
			
			// set parent
			go.transform.SetParent(parentLinhasInventario);
			
			(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
			go.transform.localScale = new Vector3(1f, 1f, 1f);
			go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
		}
	}
	private void MakeInventoryButton()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonBuy)
		{
			if (_PapelBuyList [i] == 1) {
				GameObject go = Instantiate(buttonInventary) as GameObject;

				InventoryButton ibutton = go.GetComponent<InventoryButton>();

				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;

				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;

				// set parent
				go.transform.SetParent(parentPapelInventario);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}
	private void MakeInventoryButtonTimes()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonBuyTimes) {
			if (_PapelBuyListTimes [i] == 1) {
				GameObject go = Instantiate(buttonInventary) as GameObject;

				InventoryButton ibutton = go.GetComponent<InventoryButton>();

				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;

				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;

				// set parent
				go.transform.SetParent(parentPapelInventario);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}
	private void MakeColecao_Papel_Natal(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
				
				
				int r = 0;
				foreach (BuyPipa pipaInventary in MakeButtonBuyNatal) {
					
					if (_PapelBuyListColecaoNatal [r] == 1) {
						GameObject go = Instantiate (buttonInventary) as GameObject;
						
						InventoryButton ibutton = go.GetComponent<InventoryButton> ();
						
						// set background
						ibutton.Y_Item_image.sprite = pipaInventary.Background;
						// set coleção
						ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
						// set raridade
						ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
						
						//set ButtonEvent
						ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
						
						// set parent
						go.transform.SetParent (parentPapelInventario);
						
						(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
						go.transform.localScale = new Vector3 (1f, 1f, 1f);
						go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
					}
					r++;
				}
			}else  if (inventory_1ORLoja0 == 1) {
				
				int r = 0;
				foreach (BuyPipa pipaInventary in MakeButtonBuyNatal) {
					if (_PapelBuyListColecaoNatal [r] == 0) {
					
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventarioColecaoNatal);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
					r++;
			}
		}
	}
	
	private void MakeColecao_Detalhe_Default(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
				int i = 0;
				foreach (BuyPipa pipaInventary in MakeButtonDetalhes) {
					if (_DetalheBuyList_Default [i] == 1) {
						GameObject go = Instantiate (buttonInventary) as GameObject;
						
						InventoryButton ibutton = go.GetComponent<InventoryButton> ();
						
						// set background
						ibutton.Y_Item_image.sprite = pipaInventary.Background;
						// set coleção
						ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
						// set raridade
						ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
						
						//set ButtonEvent
						ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
						
						// set parent
						go.transform.SetParent (parent_Detalhes);
						
						(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
						go.transform.localScale = new Vector3 (1f, 1f, 1f);
						go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
					}
					i++;
				}
			}else  if (inventory_1ORLoja0 == 1) {
				
				int r = 0;
				foreach (BuyPipa pipaInventary in MakeButtonDetalhes) {
					if (_DetalheBuyList_Default [r] == 0) {
					
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parent_Detalhes);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
					r++;
			}
		}
	}
	
	private void MakeColecao_Detalhe_Doces(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
				int i = 0;
				foreach (BuyPipa pipaInventary in MakeButtonDetalhesDocinhos) {
					if (_DetalheBuyList_Docinhos [i] == 1) {
						GameObject go = Instantiate (buttonInventary) as GameObject;
						
						InventoryButton ibutton = go.GetComponent<InventoryButton> ();
						
						// set background
						ibutton.Y_Item_image.sprite = pipaInventary.Background;
						// set coleção
						ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
						// set raridade
						ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
						
						//set ButtonEvent
						ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
						
						// set parent
						go.transform.SetParent (parent_Detalhes);
						
						(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
						go.transform.localScale = new Vector3 (1f, 1f, 1f);
						go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
					}
					i++;
				}
			}else  if (inventory_1ORLoja0 == 1) {
				
				int r = 0;
				foreach (BuyPipa pipaInventary in MakeButtonDetalhesDocinhos) {
					if (_DetalheBuyList_Docinhos [r] == 0) {
					
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parent_Detalhes_Docinhos);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
					r++;
			}
		}
	}

	private void MakeColecao_Detalhe_Times(int inventory_1ORLoja0)
	{	
		if (inventory_1ORLoja0 == 0) {
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonDetalhesTimes) {
				if (_DetalheBuyList_Time [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parent_Detalhes);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonDetalhesTimes) {
				
				if (_DetalheBuyList_Time [r] == 0) {

					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parent_Detalhes_Times);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				r++;
			}
		}
	}
	
	
	private void MakeColecao_Papel_Elemental(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyElemental) {
				
				if (_PapelBuyListColecaoElemental [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyElemental) {
				if (_PapelBuyListColecaoElemental [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoElemental);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	
	private void MakeColecao_Papel_Mosaico(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyMosaico) {
				
				if (_PapelBuyListColecaoMosaico [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyMosaico) {
				if (_PapelBuyListColecaoMosaico [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoMosaico);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	private void MakeColecao_Papel_Random1(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRandom1) {
				
				if (_PapelBuyListColecaoRandom1 [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRandom1) {
				if (_PapelBuyListColecaoRandom1 [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoRandom1);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	
	private void MakeColecao_Papel_Random2(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRandom2) {
				
				if (_PapelBuyListColecaoRandom2 [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRandom2) {
				if (_PapelBuyListColecaoRandom2 [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoRandom2);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	
	private void MakeColecao_Papel_Cores(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoCores) {
				
				if (_PapelBuyListColecaoCores [i] == 1) {
					print("here");
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoCores) {
				if (_PapelBuyListColecaoCores [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoCores);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	private void MakeColecao_Papel_Heroi(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoHerois) {
				
				if (_PapelBuyListColecaoHerois [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoHerois) {
				if (_PapelBuyListColecaoHerois [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoHerois);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	
	private void MakeInventoryButtonColecaoRua()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRua)
		{
			if(_PapelBuyListColecaoRua[i] == 1){
				GameObject go = Instantiate(buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton>();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent(parentPapelInventarioColecaoRua);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}
	



	private void MakeBuyLinha()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonLinhas)
		{
			if(_LinhaBuyList[i] == 0){
				GameObject go = Instantiate(buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton>();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent(Parent_Linhas);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}



	private void MakeBuyButtonColecaoRua()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRua)
		{
			if(_PapelBuyListColecaoRua[i] == 0){
				GameObject go = Instantiate(buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton>();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent(Parent_ColecaoRua);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}
	
	private void MakeBuyButtonTimes()
	{
		int i = 0;
		List<GameObject> times_free = new List<GameObject>();



		foreach (BuyPipa pipaInventary in MakeButtonBuyTimes)
		{
			if(_PapelBuyListTimes[i] == 0){
				GameObject go = Instantiate(buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton>();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent(Parent_Times);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);

				times_free.Add(go);
			}
			i++;
		}
		
		if (times_free.Count == 0) {
			PlayerPrefs.SetString("Achive_Times", "true");
		}

		
	}
}

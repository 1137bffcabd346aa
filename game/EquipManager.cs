/*
 * Runs the team-equip screen. DrawPetsEquip copies the player's pets into the static misPets
 * working array, draws the first six as a two-row grid of sprite boxes, and lists the rest as name
 * labels parented to a scrollable menutext object. Update acts only while JuegoManager.Pantalla is
 * "Equip": it finishes drags by swapping two slots through inviertePosicion, scrolls the list, and
 * on Grabar or Cancelar leaves the screen, with only Grabar writing misPets back through
 * GrabarMisPets. BorrarEquipo destroys the drawn objects, rebuilds menutext and zeroes NumisPets,
 * so every redraw starts with it. infopet and infoOtroPet fill the shared pet-detail panel from an
 * owned pet or from a catalog entry.
 */
using UnityEngine;

public class EquipManager : MonoBehaviour {
	
	private static EquipManager equipmanager=null;
	
	/// <summary>
	/// Working copy of the player's pets, indexed by slot: slots 0 to 5 form the grid and 6 upward
	/// the scrolling list. Edits stay here until GrabarMisPets copies them back.
	/// </summary>
	public static pet[] misPets=new pet[1000];
	static GameObject ppet,texto_nivel,texto_Info;
	
	public static bool rayclick=false;
	
	
	static GameObject objspl;
	/// <summary>
	/// Drag state assigned outside this class and only read or cleared here. tempvec1 is where
	/// tempobj1 returns when dropped on nothing, and tempobj2 is the object it was dropped on. Both
	/// objects' names are parsed as misPets indices.
	/// </summary>
	public static Vector3 tempvec1=new Vector3(0,0,0);
	public static GameObject tempobj1=null;
	public static int PetObj;
	public static GameObject tempobj2=null;
	/// <summary>
	/// Count of pets copied by the last DrawPetsEquip. BorrarEquipo sets it back to 0, and the
	/// scroll limit and list layout are computed from it.
	/// </summary>
	private static int NumisPets = 0;
	/// <summary>
	/// Update treats pulsado false with estado true as a finished drag, handles it, then clears
	/// estado. Either flag being set also blocks scrolling.
	/// </summary>
	public static bool pulsado = false;
	
	static bool empieza=true;
	static float r,g,b,bb,a;
	
	/// <summary>
	/// These static lookups run once, when the class is first initialized, so the named objects
	/// must already be in the scene at that point.
	/// </summary>
	public static GameObject PulsarTutorial=GameObject.Find("DTutorial");
	public static bool estado=false;
	
	public static int UseObjectId;
	/// <summary>
	/// Parent of the list labels, so moving its y scrolls the whole list. BorrarEquipo replaces it
	/// with a fresh prefab instance and re-fetches it.
	/// </summary>
	public static GameObject nultxt = GameObject.Find("menutext");
	static GameObject txt38;
	
	
	//DEDOS
	
	static int smooth;
	/// <summary>
	/// Converts touch delta pixels into world units: a 20-pixel drag moves the list 2 units.
	/// </summary>
	static float speed=0.1F;
	static Vector3 targetPosition;
	public static int PetEnInfo=0;
	
	static Vector2 touchDeltaPosition;
	
	//GRABAR
	
	public static bool Grabar=false;
	/// <summary>
	/// Grabar and Cancelar are requests raised elsewhere. Update handles each one once and then
	/// resets it.
	/// </summary>
	public static bool Cancelar=false;
	
	/// <summary>
	/// Markers whose screen positions bound the scroll area: x must lie between them, and y below
	/// Refermx and above Refermy.
	/// </summary>
	public static GameObject Refermx=GameObject.Find("Mousexsc");
	public static GameObject Refermy=GameObject.Find("Mouseysc");
	
	
	/// <summary>
	/// When set, the next pet chosen in tempobj1 receives the item UseObjectId instead of being
	/// dragged.
	/// </summary>
	public static bool UseObjectPet=false;
	
	EquipManager(){}
	
	/// <summary>
	/// Keeps one instance in equipmanager. No other member here reads that instance; everything
	/// else is static.
	/// </summary>
	public static void getEquipManager(){
		
		if(equipmanager==null){
			equipmanager = new EquipManager();
		}
	}
	
	
	/// <summary>
	/// Does nothing unless the equip screen is showing and JuegoManager.Move is false. The order
	/// is: item use, drop handling, scrolling, then save or cancel.
	/// </summary>
	public static  void Update(){
		if(JuegoManager.Pantalla=="Equip" && JuegoManager.Move==false){
			
			// The pet index comes from the clicked object's name. The item is applied to
			// UsersManager.Player.Pets at that index, and the screen switches to the bag view.
			if(UseObjectPet){
				if(tempobj1!=null){
					int IdPet=int.Parse(tempobj1.transform.name);
					Debug.Log("Mi Pet "+ IdPet);
					Button.ObjInUse= IdPet;
					// Saves the working array before the item is applied, because the item acts on
					// UsersManager.Player.Pets and DrawPetsEquip below recopies from there.
					GrabarMisPets();
					
					ObjectsManager.dibujarBaseBag("Nulo",180.300F,0);
					ObjectsManager.dibujarBaseBag("OutGame",0,185);
					
					JuegoManager.Pantalla="EquipMochila";
					
					Camera.main.transform.position = JuegoManager.Mochila_Position;
					
					txt38 = GameObject.Find("BotUsarO");
					txt38.GetComponent<TextMesh>().text= IdiomaManager.GetText("UsarObjeto");
					
					UsersManager.Player.Pets[IdPet].UsarObjetoOutGame(UseObjectId);
					BorrarEquipo();
					DrawPetsEquip();
					
					UseObjectPet =false;
				}
			}
			
			// The drag has ended. With no pet under the pointer, the drop target is cleared.
			// Otherwise the pet's collision component is removed and inviertePosicion snaps it
			// back or swaps it with tempobj2.
			if( ( pulsado == false ) && (estado==true)&& (!UseObjectPet)){
				
				if(tempobj1==null)
					tempobj2=null;
				else{
					Destroy(tempobj1.GetComponent<collision>());
					inviertePosicion(tempvec1,tempobj1,tempobj2);
				}
				estado=false;
			}
				
				
				//controles touch
				
				
				Vector3 v = Camera.main.WorldToScreenPoint(Refermx.transform.position);
				Vector3 v2 = Camera.main.WorldToScreenPoint(Refermy.transform.position);
				
				// Scrolling is enabled only with 8 or more pets, that is, once at least two list
				// entries exist beyond the six grid slots.
				if(NumisPets >= 8){
					//mientras este tocando va hacia arriba
					if(Input.touchCount>0){
						if(Input.GetTouch(0).phase==TouchPhase.Moved){
							if(pulsado==false&&estado==false){
								
								// The pointer must be inside the rectangle spanned by the two
								// marker objects before the list moves.
								if(Input.mousePosition.x>v.x){
									if(Input.mousePosition.x<v2.x){
										if(Input.mousePosition.y<v.y){
											if(Input.mousePosition.y>v2.y){
												
												touchDeltaPosition=Input.GetTouch(0).deltaPosition;
												
												nultxt.transform.position=new Vector3(nultxt.transform.position.x,nultxt.transform.position.y + touchDeltaPosition.y * speed ,nultxt.transform.position.z);
												// The list y is clamped to the range 0 to
												// (NumisPets-10)*1.5. With 14 pets, a move to 7.2 is
												// cut back to 6.
												if(nultxt.transform.position.y <  0){
													nultxt.transform.position=new Vector3(nultxt.transform.position.x, 0 ,nultxt.transform.position.z);									
												}
												if(nultxt.transform.position.y > (NumisPets-10) * 1.5f ){
													nultxt.transform.position=new Vector3(nultxt.transform.position.x,  (NumisPets-10) * 1.5f ,nultxt.transform.position.z);									
												}
												
											}
										}
									}
								}
								
							}
						}
					}
					// me deslizo en el PC
					if(Application.platform==RuntimePlatform.WindowsWebPlayer  || Application.platform==RuntimePlatform.WindowsPlayer || Application.platform==RuntimePlatform.WindowsEditor){
						// On Windows players and the editor, holding the left mouse button scrolls
						// by the Mouse Y axis times deltaTime times 15, with the same area test
						// and clamps.
						if(pulsado==false&&estado==false&&Input.GetMouseButton(0)){
							
							Debug.Log("pasasaaaaaa");
							
							if(Input.mousePosition.x>v.x){
								if(Input.mousePosition.x<v2.x){
									if(Input.mousePosition.y<v.y){
										if(Input.mousePosition.y>v2.y){
											nultxt.transform.position=new Vector3(nultxt.transform.position.x,nultxt.transform.position.y + Input.GetAxis("Mouse Y") * Time.deltaTime *15,nultxt.transform.position.z);
											if(nultxt.transform.position.y <  0){
												nultxt.transform.position=new Vector3(nultxt.transform.position.x, 0 ,nultxt.transform.position.z);									
											}
											if(nultxt.transform.position.y > (NumisPets-10) * 1.5f ){
												nultxt.transform.position=new Vector3(nultxt.transform.position.x,  (NumisPets-10) * 1.5f ,nultxt.transform.position.z);									
											}
										}
									}
								}
							}
							
						}
					}
				}
			
			// Tutorial step 29 is marked as pressed before saving, so the tutorial can advance on
			// this confirm.
			if(Grabar==true){
				
				if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==29){
					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando=true;	
				}
				
				
				// Saves, clears the screen, then returns to the adventure zone when the screen was
				// opened from there, otherwise to the menu.
				GrabarMisPets();
				BorrarEquipo();
				if(JuegoManager.DesdeAventure){
					JuegoManager.MoveCamera(JuegoManager.Aventura_Position,5);
					JuegoManager.Pantalla="ZonaAventura";
					VolverMenu.CanPush=true;
					JuegoManager.DesdeAventure=false;
				}else{	
					JuegoManager.MoveCamera(JuegoManager.Menu_Position,5);
					JuegoManager.Pantalla="Menu";
				}
				Grabar=false;
			}
			// Same exit as Grabar but without GrabarMisPets, so the player's pets keep their
			// previous order.
			if(Cancelar==true){
				BorrarEquipo();
				if(JuegoManager.DesdeAventure){
					JuegoManager.MoveCamera(JuegoManager.Aventura_Position,5);
					JuegoManager.Pantalla="ZonaAventura";
					VolverMenu.CanPush=true;
					JuegoManager.DesdeAventure=false;
				}else{	
					JuegoManager.MoveCamera(JuegoManager.Menu_Position,5);
					JuegoManager.Pantalla="Menu";
				}
				Cancelar=false;
			}
		}
	}
	
	
	
	/// <summary>
	/// Only indices below the player's pet count are written back, and empty entries (id_pet 0) are
	/// skipped. The player preferences are then saved.
	/// </summary>
	public static void GrabarMisPets(){
		int UltimaPosicion = UsersManager.Player.getnumberTotalPets();
		for(int i=0;i<misPets.Length;i++){
			// The bound check comes first, so misPets entries beyond the player's pet count are
			// never dereferenced.
			if(i<UltimaPosicion && misPets[i].id_pet!=0){
					UsersManager.Player.Pets[i]=PetsManager.CopiaMascota(misPets[i]);
			}
		}
		UsersManager.guardaPlayerGamePref();
			
	}
	
	/// <summary>
	/// With no target, obj1 snaps back to pos1. Otherwise the two pets trade misPets slots and both
	/// slots are redrawn.
	/// </summary>
	static void inviertePosicion(Vector3 pos1,GameObject obj1,GameObject obj2){
		
		
		if(obj2==null){
			obj1.transform.position = pos1;
		}else{
			
			int id1=System.Int32.Parse(obj1.transform.name);
			int id2=System.Int32.Parse(obj2.transform.name);

			pet pet1 = misPets[id1];
			pet pet2 = misPets[id2];
			
			// Clearing happens before the swap because ClearPetsEquip chooses grid or list objects
			// by slot. Swapping first would make a grid pet and a list pet each try to destroy the
			// wrong kind of object.
			ClearPetsEquip(id1);
			ClearPetsEquip(id2);
			
			misPets[id2] = pet1;
			misPets[id1] = pet2;
			
			ReloadPetsEquip(id1);
			ReloadPetsEquip(id2);
		}
	}
	
	/// <summary>
	/// Always calls BorrarEquipo first, so NumisPets restarts at 0 and menutext is fresh before
	/// anything is drawn.
	/// </summary>
	public static void DrawPetsEquip(){
		
		BorrarEquipo();
		
		if(GameObject.Find("menutext")!=null){
			nultxt = GameObject.Find("menutext");
		}
		
		ObjectsManager.DibujarFlecha();
		
		// While empieza is set, the first NumberPets entries are replaced with new pet(false)
		// objects so later code has non-null slots to read.
		if(empieza){
			
			int NumberPets=UsersManager.Player.getnumberTotalPets();
			
			for(int i=0;i<misPets.Length;i++){
				
				if(i<NumberPets)
					misPets[i]=new pet(false);
				
				if(i>=misPets.Length)
					empieza=false;
			}
		}
		
		tempobj1=null;
		tempobj2=null;
		r=1;
		g=1;
		b=1;
		a=1f;
		
		// Each pet is copied to the same index it has in Player.Pets. The draw loop walks 0 to
		// NumisPets-1, so it reaches every pet only when the pets sit contiguously from index 0.
		for(int ii=0;ii<UsersManager.Player.Pets.Length;ii++){
			if(UsersManager.Player.Pets[ii].id_pet!=0){
				misPets[ii]=PetsManager.CopiaMascota(UsersManager.Player.Pets[ii]);
				NumisPets++;
			}
		}
		
		for(int i=0;i<NumisPets;i++){
			if(misPets[i]!=null && misPets[i].id_pet!=0){
				
				// Slots 0 to 2 form the top row at y 2.2, with x = 135.4 + i*3.3. For i = 1 that
				// gives x = 138.7.
				if(i<=5){
					if(i<3){
						misPets[i].equipplanepet=misPets[i].DrawSpriteBox(135.4f+i*3.3F,2.2F,19,2,2,i);
						misPets[i].equipplanetype1=misPets[i].DrawSpriteTipo(135.1765f+i*3.3F,3.88f,19,0.05f,0.05f,1);
						misPets[i].equipplanetype2=misPets[i].DrawSpriteTipo(135.6327f+i*3.3F,3.88f,19,0.05f,0.05f,2);
						misPets[i].texto_nivel=misPets[i].Ponertextopet(misPets[i].level.ToString(),135.4f+i*3.3F,4.428f,19,0.08f,0.08f,0.08f,0,0,0,1);
						misPets[i].texto_Info=misPets[i].Ponertextopet(IdiomaManager.GetText("InfoeEquip"),135.7858f+i*3.3F,0.508477f,19.0F,0.0512f,0.0512f,0.0512f,1,1,1,1);
						
					}else{
						// The bottom row reuses the same columns. For i = 3 the box x is 125.5 +
						// 9.9 = 135.4, matching slot 0. The other parts use (i-3)*3.3 for the same
						// result.
						misPets[i].equipplanepet=misPets[i].DrawSpriteBox(125.5f+i*3.3F,-2.7F,19,2,2,i);
						misPets[i].equipplanetype1=misPets[i].DrawSpriteTipo(135.1765f+(i-3)*3.3F,-1.14f,19,0.05f,0.05f,1);
						misPets[i].equipplanetype2=misPets[i].DrawSpriteTipo(135.6327f+(i-3)*3.3F,-1.14f,19,0.05f,0.05f,2);
						misPets[i].texto_nivel=misPets[i].Ponertextopet(misPets[i].level.ToString(),135.4f+(i-3)*3.3F,-0.6f,19,0.08f,0.08f,0.08f,0,0,0,1);
						misPets[i].texto_Info=misPets[i].Ponertextopet(IdiomaManager.GetText("InfoeEquip"),135.7858f+(i-3)*3.3F,-4.479f,19.0F,0.0512f,0.0512f,0.0512f,1,1,1,1);
					}
					
					GameObject bp = GameObject.Find("Equipo/BasePet/BasePet"+(i+1));
					if(bp!=null){
						bp.renderer.material.mainTexture = (Texture)Resources.Load("Equipo/VidaTipo");
					}

					GameObject bpi = GameObject.Find("Equipo/BaseInfoPet/Pos"+(i+1));
					GameObject bpp = GameObject.Find("Equipo/BaseInfoPet/InfoPet"+(i+1));
					if(bpp!=null){
						bpp.renderer.material.mainTexture = (Texture)Resources.Load("Equipo/info");
						// Tells the info button which slot it opens, so infopet receives the
						// matching index.
						bpp.GetComponent<InfoVerFicha>().PosPet = i;
					}
					if(bpi!=null){
						bpi.GetComponent<TextMesh>().text = (i+1).ToString();
					}
															
					// Gravity is off, and rotation, Y and Z are frozen, so physics can only move
					// the box along X.
					misPets[i].equipplanepet.AddComponent<Rigidbody>();
					misPets[i].equipplanepet.rigidbody.useGravity=false;
					misPets[i].equipplanepet.rigidbody.constraints=RigidbodyConstraints.FreezeRotation |RigidbodyConstraints.FreezePositionY| RigidbodyConstraints.FreezePositionZ;
				
				}else if(i>5){
					
					r=0.3f;
					g=0.3f;
					b=0.9f;
					a=1f;
				}
			}else{
				// A slot in range without a pet has its base cleared and its position label
				// emptied.
				if(i<=5){
					Debug.Log ("ENTRAAAA");
					GameObject bp = GameObject.Find("Equipo/BasePet/BasePet"+(i+1));
					if(bp!=null){
						bp.renderer.material.mainTexture = Resources.Load("trns") as Texture2D;
						
					}					
					
					GameObject bpi = GameObject.Find("Equipo/BaseInfoPet/InfoPet/Pos"+(i+1));
					GameObject bpp = GameObject.Find("Equipo/BaseInfoPet/InfoPet"+(i+1));
	
					if(bpi!=null){
						bpi.GetComponent<TextMesh>().text = string.Empty;
					}
	
					if(bpp!=null){
						bpp.renderer.material.mainTexture = Resources.Load("Equipo/info") as Texture2D;
					}				
				}
			}
		}
			
		// List entries are placed at y = 5.5 - (NumisPets+1-i)*1.5. With 10 pets, slot 9 sits at
		// 2.5 and slot 6 at -2, so higher slots appear higher.
		for(int i=NumisPets-1;i>5;i--){
			if(misPets[i]!=null && misPets[i].id_pet!=0){
				
				r=0.3f;
				g=0.3f;
				bb=0.9f;
				a=1f;
				
				misPets[i].texto_nivelmasc=misPets[i].Ponertextopetmenu(misPets[i].Name,146f,5.5F-(NumisPets+5-i-4)*1.5f,19.9F,0.08f,0.08f,0.08f,r,g,bb,a,i,misPets[i].id_pet);
				misPets[i].texto_nivelmasc.AddComponent<Rigidbody>();
				misPets[i].texto_nivelmasc.rigidbody.useGravity=false;
				misPets[i].texto_nivelmasc.rigidbody.constraints=RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY| RigidbodyConstraints.FreezePositionZ;
				
				// Parenting to menutext makes each label follow the scroll offset applied in
				// Update.
				misPets[i].texto_nivelmasc.transform.parent = nultxt.transform; 
				
			
			}
			
		}
		
		// Resets the scroll to the top after every rebuild.
		nultxt.transform.position = new Vector3(nultxt.transform.position.x,0,nultxt.transform.position.z);
						
		rayclick=true;
	}
	
	/// <summary>
	/// Destroys the grid objects of each drawn pet and the arrows, then replaces menutext. The list
	/// labels go with it, because Unity destroys children along with their parent.
	/// </summary>
	public static void BorrarEquipo(){
		
		tempobj1=null;
		
		for(int i=0;i<NumisPets;i++){
			// Expects a non-null misPets entry for every index below NumisPets.
			if(misPets[i].id_pet!=0){
				Destroy(misPets[i].equipplanepet);
				Destroy(misPets[i].equipplanetype1);
				Destroy(misPets[i].equipplanetype2);
				Destroy(misPets[i].texto_nivel);
				Destroy(misPets[i].texto_Info);
			}
			
		}
		
		
		
		
		
		if(GameObject.Find("FlechaDown(Clone)")!=null)
			Destroy(GameObject.Find("FlechaDown(Clone)"));
		
		if(GameObject.Find("FlechaUp(Clone)")!=null)
			Destroy(GameObject.Find("FlechaUp(Clone)"));
		
		if(nultxt!=null){
			Destroy(nultxt);	
		}
		
		// Destroy only takes effect at the end of the frame, so the old object would still be
		// found by name. DestroyImmediate removes it now, so the Find below returns the new
		// instance.
		if(GameObject.Find("menutext")!=null){
			DestroyImmediate(GameObject.Find("menutext"));	
		}
		
		GameObject menutextp;
	
		//Load the prefab.
		menutextp = (GameObject)Instantiate(Resources.Load("menutext"),new Vector3(145.6562f,0,12.11173f), Quaternion.Euler(0, 0,0));
		// Renamed from the default "(Clone)" name so lookups by "menutext" keep working.
		menutextp.name="menutext";
		nultxt = GameObject.Find("menutext");
		
		
			
		// Reset only after the loop above, which still needed the old count.
		NumisPets =0;
		
	}
	
	
	/// <summary>
	/// Destroys grid objects for slots 0 to 5 and the list label for higher slots, judged by slot
	/// index and not by what the pet holds.
	/// </summary>
	private static void ClearPetsEquip(int idAr){
		if(idAr<=5){
			Destroy(misPets[idAr].equipplanepet);
			Destroy(misPets[idAr].equipplanetype1);
			Destroy(misPets[idAr].equipplanetype2);
			Destroy(misPets[idAr].texto_nivel);
		}else{
			Destroy(misPets[idAr].texto_nivelmasc);
		}
	}
	
	/// <summary>
	/// Redraws one slot with the same layout as DrawPetsEquip.
	/// </summary>
	private static void ReloadPetsEquip(int idAr){
		
		int numeroPets=0;

		// Counts the player's pets with non-zero ids. It replaces NumisPets in the list formula
		// below.
		for(int i=0;i<UsersManager.Player.Pets.Length;i++){
			if(UsersManager.Player.Pets[i].id_pet!=0){
				numeroPets++;
			}
		}
		r=1;
		g=1;
		b=1;
		a=1f;
		

		if(idAr<=5){
			if(idAr<3){
				misPets[idAr].equipplanepet=misPets[idAr].DrawSpriteBox(135.4f+idAr*3.3F,2.2F,19,2,2,idAr);
				misPets[idAr].equipplanetype1=misPets[idAr].DrawSpriteTipo(135.1765f+idAr*3.3F,3.88f,19,0.05f,0.05f,1);
				misPets[idAr].equipplanetype2=misPets[idAr].DrawSpriteTipo(135.6327f+idAr*3.3F,3.88f,19,0.05f,0.05f,2);
				misPets[idAr].texto_nivel=misPets[idAr].Ponertextopet(misPets[idAr].level.ToString(),135.4f+idAr*3.3F,4.428f,19,0.08f,0.08f,0.08f,0,0,0,1);
				misPets[idAr].texto_Info=misPets[idAr].Ponertextopet(IdiomaManager.GetText("InfoeEquip"),135.7858f+idAr*3.3F,0.508477f,19.0F,0.0512f,0.0512f,0.0512f,1,1,1,1);
				
			}else{
				misPets[idAr].equipplanepet=misPets[idAr].DrawSpriteBox(125.5f+idAr*3.3F,-2.7F,19,2,2,idAr);
				misPets[idAr].equipplanetype1=misPets[idAr].DrawSpriteTipo(135.1765f+(idAr-3)*3.3F,-1.14f,19,0.05f,0.05f,1);
				misPets[idAr].equipplanetype2=misPets[idAr].DrawSpriteTipo(135.6327f+(idAr-3)*3.3F,-1.14f,19,0.05f,0.05f,2);
				misPets[idAr].texto_nivel=misPets[idAr].Ponertextopet(misPets[idAr].level.ToString(),135.4f+(idAr-3)*3.3F,-0.6f,19,0.08f,0.08f,0.08f,0,0,0,1);
				misPets[idAr].texto_Info=misPets[idAr].Ponertextopet(IdiomaManager.GetText("InfoeEquip"),135.7858f+(idAr-3)*3.3F,-4.479f,19.0F,0.0512f,0.0512f,0.0512f,1,1,1,1);

			}
			
			misPets[idAr].equipplanepet.AddComponent<Rigidbody>();
			misPets[idAr].equipplanepet.rigidbody.useGravity=false;
			misPets[idAr].equipplanepet.rigidbody.constraints=RigidbodyConstraints.FreezeRotation |RigidbodyConstraints.FreezePositionY| RigidbodyConstraints.FreezePositionZ;
			
		}else{
			
			r=0.3f;
			g=0.3f;
			b=0.9f;
			a=1f;
			
			// Uses the same y as DrawPetsEquip plus the current menutext y. The label is created
			// in world space before being parented, so it lines up with the already scrolled list.
			misPets[idAr].texto_nivelmasc=misPets[idAr].Ponertextopetmenu(misPets[idAr].Name,146f,5.5F-(numeroPets+ 1 -idAr)*1.5f + nultxt.transform.position.y ,19.9F,0.08f,0.08f,0.08f,r,g,b,a,idAr,misPets[idAr].id_pet);
			misPets[idAr].texto_nivelmasc.AddComponent<Rigidbody>();
			misPets[idAr].texto_nivelmasc.rigidbody.useGravity=false;
			misPets[idAr].texto_nivelmasc.rigidbody.constraints=RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY| RigidbodyConstraints.FreezePositionZ;
			
			misPets[idAr].texto_nivelmasc.transform.parent = nultxt.transform; 
		}
	}
	
	/// <summary>
	/// Builds a centered TextMesh object named after its text plus "z", using the BD_Cartoon_Shout
	/// font at size 80, with the given color, scale and world position.
	/// </summary>
	public static GameObject Ponertexto(string ntexto,float x,float y,float z,float xs,float ys,float zs,float r,float g,float b,float a){
		
		GameObject texto=new GameObject(ntexto+"z");
		texto.AddComponent(typeof(TextMesh));
		texto.AddComponent(typeof(MeshRenderer));
		
		Font myFont =(Font)Resources.Load("Fonts/BD_Cartoon_Shout");
		
		texto.GetComponent<TextMesh>().text=ntexto;
		texto.GetComponent<TextMesh>().font =myFont;
		texto.renderer.material = myFont.material;
		texto.GetComponent<TextMesh>().fontSize = 80;
		texto.renderer.material.color=new Color(r,g,b,a);
		texto.GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
		texto.transform.localScale = new Vector3(xs,ys,zs);
		texto.transform.position=new Vector3(x,y,z);
		return texto;
	}
		
	/// <summary>
	/// Records the slot in PetEnInfo and, only if that slot holds a pet, fills the detail panel
	/// from the misPets working copy, so any unsaved swaps are reflected.
	/// </summary>
	public static void infopet(int idAr){
		
		PetEnInfo=idAr;
		
		GameObject infodetalles=GameObject.Find("infodetalles");
		GameObject infodetallestipo1=GameObject.Find("infodetallestipo1");
		GameObject infodetallestipo2=GameObject.Find("infodetallestipo2");
		GameObject infoNivel=GameObject.Find("infoNivel");
		GameObject infoatake1=GameObject.Find("infoatake1");
		GameObject infoatake2=GameObject.Find("infoatake2");
		GameObject infoatake3=GameObject.Find("infoatake3");
		GameObject infoatake4=GameObject.Find("infoatake4");
		GameObject infovidaPadre=GameObject.Find("infovidaPadre");
		
		if(misPets[idAr]!=null && misPets[idAr].id_pet!=0){
			GameObject infodetallesVf=GameObject.Find("infodetallesVf");
			GameObject infoName = GameObject.Find("infoName");			
			GameObject infolevel = GameObject.Find("infolevel");
			GameObject infoVictories = GameObject.Find("infoVictories");
			GameObject infoBat = GameObject.Find("infoBat");
			GameObject infoatake1Vf=GameObject.Find("infoatake1Vf");
			GameObject infoatake2Vf=GameObject.Find("infoatake2Vf");
			GameObject infoatake3Vf=GameObject.Find("infoatake3Vf");
			GameObject infoatake4Vf=GameObject.Find("infoatake4Vf");
			GameObject infoatake5Vf=GameObject.Find("infoatake5Vf");
			GameObject infovidaPadrev=GameObject.Find("UsarObjeto");
			GameObject infoattk=GameObject.Find("infoattk");
			GameObject infoattkS=GameObject.Find("infoattkS");
			GameObject infodef=GameObject.Find("infodef");
			GameObject infodefS=GameObject.Find("infodefS");
			GameObject infoVelo=GameObject.Find("infoVelo");
			GameObject infoPS=GameObject.Find("infoPS");
			GameObject infoEXP=GameObject.Find("infoEXP");
			GameObject infoEXPS=GameObject.Find("infoEXPS");
			GameObject infodetallestipo1Vf=GameObject.Find("infodetallestipo1Vf");
			GameObject infodetallestipo2Vf=GameObject.Find("infodetallestipo2Vf");
			
			infodetallesVf.renderer.material.color=Color.white;
			
			
			infodetallesVf.renderer.material.mainTexture=Resources.Load("Pets/"+misPets[idAr].id_pet)as Texture2D;
			// The sprite is loaded by pet id, then recolored with the pet's ColorCazado.
			infodetallesVf.renderer.material.mainTexture=pet.CambiarColor((Texture2D)infodetallesVf.renderer.material.mainTexture,misPets[idAr].ColorCazado,false);
			
			
			infodetallestipo1Vf.renderer.material.mainTexture=Resources.Load("Tipos/"+misPets[idAr].type1)as Texture2D;
			infodetallestipo2Vf.renderer.material.mainTexture=Resources.Load("Tipos/"+misPets[idAr].type2)as Texture2D;

			infovidaPadrev.GetComponent<TextMesh>().text=IdiomaManager.GetText("UsarObjeto");
			
			infoName.GetComponent<TextMesh>().text=(misPets[idAr].Name);
			infolevel.GetComponent<TextMesh>().text=(misPets[idAr].level.ToString());
			// Shows the localized victories label followed by victories/battles. With 3 wins in 5
			// battles this reads ": 3/5" after the label.
			infoVictories.GetComponent<TextMesh>().text=IdiomaManager.GetText("HubVictorias")+": "+misPets[idAr].victorias.ToString()+"/"+misPets[idAr].combates.ToString();
			infoBat.GetComponent<TextMesh>().text=(misPets[idAr].combates.ToString());
			
			// Attack names come from localization keys built as "ATTACK" plus each attack id. Five
			// attacks are expected.
			infoatake1Vf.GetComponent<TextMesh>().text=IdiomaManager.GetText("ATTACK"+misPets[idAr].attacks[0].id);
			infoatake2Vf.GetComponent<TextMesh>().text=IdiomaManager.GetText("ATTACK"+misPets[idAr].attacks[1].id);
			infoatake3Vf.GetComponent<TextMesh>().text=IdiomaManager.GetText("ATTACK"+misPets[idAr].attacks[2].id);
			infoatake4Vf.GetComponent<TextMesh>().text=IdiomaManager.GetText("ATTACK"+misPets[idAr].attacks[3].id);
			infoatake5Vf.GetComponent<TextMesh>().text=IdiomaManager.GetText("ATTACK"+misPets[idAr].attacks[4].id);
			
			infoattk.GetComponent<TextMesh>().text=(misPets[idAr].AT.ToString());
			infoattkS.GetComponent<TextMesh>().text=(misPets[idAr].AT_EXP.ToString());
			infodef.GetComponent<TextMesh>().text=(misPets[idAr].DF.ToString());
			infodefS.GetComponent<TextMesh>().text=(misPets[idAr].DF_EXP.ToString());
			infoVelo.GetComponent<TextMesh>().text=(misPets[idAr].VE.ToString());
			infoPS.GetComponent<TextMesh>().text=(misPets[idAr].PS.ToString());
			infoEXP.GetComponent<TextMesh>().text=(misPets[idAr].exp.ToString());
			infoEXPS.GetComponent<TextMesh>().text=misPets[idAr].getNextExpLevel().ToString();
		}
	}
	
/// <summary>
/// Fills the same panel from the PetsManager.Pets catalog for a pet the player may not own, so no
/// per-pet progress is available.
/// </summary>
public static void infoOtroPet(int IdPet){
	
	pet pet= PetsManager.Pets[IdPet];
	
	GameObject infodetallesVf=GameObject.Find("infodetallesVf");
	GameObject infoName = GameObject.Find("infoName");			
	GameObject infolevel = GameObject.Find("infolevel");
	GameObject infoVictories = GameObject.Find("infoVictories");
	GameObject infoBat = GameObject.Find("infoBat");
	GameObject infoatake1Vf=GameObject.Find("infoatake1Vf");
	GameObject infoatake2Vf=GameObject.Find("infoatake2Vf");
	GameObject infoatake3Vf=GameObject.Find("infoatake3Vf");
	GameObject infoatake4Vf=GameObject.Find("infoatake4Vf");
	GameObject infoatake5Vf=GameObject.Find("infoatake5Vf");
	GameObject infoattk=GameObject.Find("infoattk");
	GameObject infoattkS=GameObject.Find("infoattkS");
	GameObject infodef=GameObject.Find("infodef");
	GameObject infodefS=GameObject.Find("infodefS");
	GameObject infoVelo=GameObject.Find("infoVelo");
	GameObject infoPS=GameObject.Find("infoPS");
	GameObject infoEXP=GameObject.Find("infoEXP");
	GameObject infoEXPS=GameObject.Find("infoEXPS");
	GameObject infodetallestipo1Vf=GameObject.Find("infodetallestipo1Vf");
	GameObject infodetallestipo2Vf=GameObject.Find("infodetallestipo2Vf");
			
	// Tints the sprite black here, where infopet uses white.
	infodetallesVf.renderer.material.color=Color.black;
	infodetallesVf.renderer.material.mainTexture=Resources.Load("Pets/"+pet.id_pet)as Texture2D;
	infodetallesVf.renderer.material.mainTexture=pet.CambiarColor((Texture2D)infodetallesVf.renderer.material.mainTexture,pet.ColorCazado,false);
	
	infodetallestipo1Vf.renderer.material.mainTexture=Resources.Load("Tipos/"+pet.type1.ToString())as Texture2D;
	infodetallestipo2Vf.renderer.material.mainTexture=Resources.Load("Tipos/"+pet.type2.ToString())as Texture2D;
	
	infoName.GetComponent<TextMesh>().text=(pet.Name);
	// Level and victories have no value for a catalog entry and show "-".
	infolevel.GetComponent<TextMesh>().text="-";
	infoVictories.GetComponent<TextMesh>().text="-";
	infoBat.GetComponent<TextMesh>().text=(pet.combates.ToString());

	Debug.Log("Ataqueeeeeee 1 del pet que no tengo:     " + pet.attacks[0].namee);
	
	// Attack names are read directly from attackstotales, not through IdiomaManager.
	infoatake1Vf.GetComponent<TextMesh>().text=(pet.attackstotales[0].namee.ToString());
	infoatake2Vf.GetComponent<TextMesh>().text=(pet.attackstotales[1].namee.ToString());
	infoatake3Vf.GetComponent<TextMesh>().text=(pet.attackstotales[2].namee.ToString());
	infoatake4Vf.GetComponent<TextMesh>().text=(pet.attackstotales[3].namee.ToString());
	infoatake5Vf.GetComponent<TextMesh>().text=(pet.attackstotales[4].namee.ToString());
	
	// Shows the catalog's base stats (the _def fields) and exp_base, not trained values.
	infoattk.GetComponent<TextMesh>().text=(pet.AT_def.ToString());
	infoattkS.GetComponent<TextMesh>().text=(pet.AT_EXP_def.ToString());
	infodef.GetComponent<TextMesh>().text=(pet.DF_def.ToString());
	infodefS.GetComponent<TextMesh>().text=(pet.DF_EXP_def.ToString());
	infoVelo.GetComponent<TextMesh>().text=(pet.VE_def.ToString());
	infoPS.GetComponent<TextMesh>().text=(pet.PS_def.ToString());
	infoEXP.GetComponent<TextMesh>().text=(pet.exp_base.ToString());
	infoEXPS.GetComponent<TextMesh>().text=pet.getNextExpLevel().ToString();

	
}
	
}

/*
 * Handles clicks for many scene objects. Unity calls OnMouseDown on the clicked collider, and the
 * handler branches on the object's tag to do one of several jobs: move the camera between screens
 * and set JuegoManager.Pantalla, run shop purchases and coin exchanges, turn library pages, step
 * the tutorial, or settle the battle alert panels, which are further chosen by AlertsNumber.
 * Panels are counted through static fields that every instance shares. Each dismissal raises
 * ActPanels, and VolverMenuUltimoAlert acts only once ActPanels reaches Npanels, either returning
 * to the adventure screen or resuming the fight. PulsarTutorial and BlockButtons are looked up by
 * name in Start, so an instance's Start must run before its handlers touch them. A group of
 * methods named for matchmaking and peer events mostly log and hide the loading alert, and start a
 * multiplayer battle when a player connects.
 */
using System;
using UnityEngine;
using Prime31;

/// <summary>
/// Each clickable object carries its own instance, so the public instance fields describe that one
/// object. The static fields are shared by every instance and carry state from one click to the
/// next.
/// </summary>
public class Button : MonoBehaviour
{
    /// <summary>
    /// Read only by the EquipMochila branch. A value of 1 opens the bag on its OutGame section and
    /// 2 opens it on its Equipar section; any other value does nothing there.
    /// </summary>
    public int Buttons;
    public string NamesOBJ;
    public string Descripcion;
    public string Cantidad;
    public string Category;
    public string Caracteristica;
     /// <summary>
     /// Index of this panel among the queued alert panels. RepintarPanelAttacks starts from it and
     /// skips it, so only the panels after this one are rewritten.
     /// </summary>
     public int Value;
    /// <summary>
    /// Read from the panel holder's Button in the attack-learning branches. When true, the attack
    /// goes to UsersManager.Player.Pets instead of BattleManager.usuario.Pets, and the later panels
    /// are not repainted.
    /// </summary>
    public bool LlamoDesdeEquip;//Para la caja de evolucionar
    /// <summary>
    /// Written in the last-evolution branch of AlertsNumber 5 onto the Button of the root's "Alert"
    /// child, holding the array position of the pet that evolved.
    /// </summary>
    public int LastIdPetEvolucion;
    private int Division;
    private int CuentaPets;
	
	/// <summary>
	/// In a pet change during battle, true makes the enemy's move follow the change. In multiplayer
	/// it also decides whether the sent message ends in "true" or "false" and which battle state
	/// comes next.
	/// </summary>
	public bool ClikIs;
	
	  public int LearnAttack;				// Referencia al ataque a aprender y la equipación del mismo
    public int AlertsNumber;			// Cada alerta de ataque lleva el numero
    /// <summary>
    /// Zero means this bag entry selects no pet. Any other value is stored as the last selected pet
    /// and moves the bag marker onto this object.
    /// </summary>
    public int NumPet;					// Referencia al pet al que amplía stock
    /// <summary>
    /// One-based: the object slot read is Objetos[NumObjt - 1], so 3 reads slot 2, and 0 means this
    /// entry selects no object.
    /// </summary>
    public int NumObjt;					// Referencia para seleccionar Objeto en la mochila 
	
	public bool EsUltimo;

    /// <summary>
    /// One-shot guard, set true in Start and false after the first handled click on an alert panel.
    /// A second tap during the exit animation therefore cannot raise ActPanels again or learn the
    /// attack twice.
    /// </summary>
    private bool NewAttack;
	
    /// <summary>
    /// Set when the tutorial skip button is pressed; nothing in this class reads it back.
    /// </summary>
    public bool TutorialSkip;
    /// <summary>
    /// Its Id is what the battle bag passes to BattleManager.SelectionPetInBag when AlertsNumber 8
    /// selects an object.
    /// </summary>
    public Objeto objeto = new Objeto();
    public string Type = string.Empty;
    public int IdChangePet;
    /// <summary>
    /// Holds an array position in the bag-evolution and last-evolution paths of AlertsNumber 5, but
    /// the current pet's id_pet in the in-battle path. A reader must know which path set it.
    /// </summary>
    public static int EvoAntigua;
    /// <summary>
    /// Set only in the in-battle evolution path, to the enemy's current id_pet at the moment the
    /// player's pet evolves.
    /// </summary>
    public static int EvoAntiguaEnemy;
    /// <summary>
    /// Filled once, by the first instance to run Start, with the eight purchase product ids in
    /// order: index 0 holds PagoTeraCoins1 and index 7 holds PagoTeraCoins8.
    /// </summary>
    public static string[] Products;
    public int IdPet;
    /// <summary>
    /// Id of the object picked in the shop or bag, shared by all instances. The Comprar button
    /// reads it to price the item, PagarConTeraCoins charges for it and BotonUsarObjeto uses it.
    /// </summary>
    public static int IdObject;
    public string ObjCategoria;
    /// <summary>
    /// When true, the equip button with Buttons == 2 also opens the alert for swapping the object
    /// the viewed pet already holds.
    /// </summary>
    public static bool TieneObjeto = false; 
    /// <summary>
    /// Total number of alert panels queued for the current sequence. VolverMenuUltimoAlert compares
    /// ActPanels against it and resets both to 0 when a battle ends.
    /// </summary>
    public static int Npanels;
    /// <summary>
    /// Count of panels dismissed so far. Every dismissal path adds one before calling
    /// VolverMenuUltimoAlert, so the last panel is the one that brings it up to Npanels.
    /// </summary>
    public static int ActPanels;
    private int EvolucionarTime;
    private bool Evolucionar;
    public GameObject ButonMasPets;
    /// <summary>
    /// Copy of ObjInUse taken when an object is used from the bag, so that the use, the redraw and
    /// the info panel all target the same pet.
    /// </summary>
    private static int ObjInt;
    private GameObject Elementos;
    private GameObject Objetos;
    /// <summary>
    /// Set by the Comprar button to 1 for object ids 0–23 and 32–42 and to 2 for every other id;
    /// for example, id 24 gives 2.
    /// </summary>
    private static int TipoCompra;
    public GameObject GetNumTuto;
    /// <summary>
    /// Array position of the pet currently shown in the equip and info screens. The bag, the
    /// object-use button and the back arrow all read it.
    /// </summary>
    public static int ObjInUse;
    /// <summary>
    /// Purchase tier of a payment button. 0 opens the Tapjoy offer wall, 1 to 8 buy PagoTeraCoins1
    /// to PagoTeraCoins8 through Android billing, and any other value does nothing.
    /// </summary>
    public int CantidadPago;
    public GameObject PulsarTutorial;
    /// <summary>
    /// Only printed in the debug log when the battle continues.
    /// </summary>
    public int NumPetsEnemy;
    public static int FinalBattle;
    /// <summary>
    /// Tells VolverMenuUltimoAlert whose panels these are. "enemigo" checks the player's own live
    /// pets, "MochilaPets" only resets the counter and saves, and any other value checks the
    /// enemy's live pets.
    /// </summary>
    public static string LlamadorAlertas;
    /// <summary>
    /// Pet image that plays the level-up clip. The AlertsNumber 6 branch sets it, and AnimNextLevel
    /// depends on it having been set first.
    /// </summary>
    public static GameObject MiPet;
    private GameObject CargarTodos;
    public static float MonedasDinero;
    private bool EsActivo;
    /// <summary>
    /// Read from the panel holder's Button. -1 means the attack is learned by the pet currently in
    /// battle; any other value is an index into the pet array.
    /// </summary>
    public int NEXTATTACKF;
    public static int TmpObjectAtt;
    /// <summary>
    /// Array position of the pet that evolves, read when an AlertsNumber 5 panel is clicked. -1
    /// selects the in-battle evolution of the current pet.
    /// </summary>
    public static int aRRnEXTeVO;
    /// <summary>
    /// Runs once per instance before its first frame. It resets the per-panel flags and finds the
    /// tutorial dialog and the button blocker by name, which later clicks dereference without
    /// checking for null.
    /// </summary>
    void Start()
    {
        EsUltimo = false;
        // Arms the one-shot guard so this panel's first click is handled.
        NewAttack = true;
        TutorialSkip = false;
        PulsarTutorial = GameObject.Find("DTutorial"); 
        // BlockButtons is static, so each starting instance overwrites it with the same scene
        // object.
        BlockButtons = GameObject.Find("BlockBtn");
       
        // Listeners is static, so the beep and the fill of Products happen only for the first
        // instance in the whole run to start, not once per button.
        if (!Listeners)
        {
            SoundsManager.PlayEffect("beepz");
            Listeners = true;
            Products = new string[8];
            Products[0] = JuegoManager.PagoTeraCoins1;
            Products[1] = JuegoManager.PagoTeraCoins2;
            Products[2] = JuegoManager.PagoTeraCoins3;
            Products[3] = JuegoManager.PagoTeraCoins4;
            Products[4] = JuegoManager.PagoTeraCoins5;
            Products[5] = JuegoManager.PagoTeraCoins6;
            Products[6] = JuegoManager.PagoTeraCoins7;
            Products[7] = JuegoManager.PagoTeraCoins8;
        }
    }

    public bool ActiveUpExp;
    public bool ActiveAnimations; 
    private int ContandoAnim;
    void Update()
    {
    }

    /// <summary>
    /// Removes the whole panel, meaning this object's parent, not just the button. Unity destroys
    /// it at the end of the frame, so the rest of the current click still runs.
    /// </summary>
    private void DeleteAlerts()
    {
        UnityEngine.Object.Destroy(this.transform.parent.gameObject);
    }
 //------------------------------------------------Inicio codigo ultimo  multijugador.
    void onPeerConnected( string peerId )
    {
        Debug.Log( "PeerConnected event fired with peerId: " + peerId );
    }
    void onPeerDisconnect( string peerId )
    {     
        Debug.Log( "PeerDisconnected event fired with peerId: " + peerId );
    }
    void receivedConnectionRequestFromPeer( string peerId )
    {
        Debug.Log( "receivedConnectionRequestFromPeer: " + peerId );
    }
    
    // Matchmaker events

    
    void peerBecameAvailable( string peerId )
    {
        Debug.Log( "peerBecameAvailable: " + peerId );
    }
    
    
    void peerBecameUnavailable( string peerId )
    { 
        Debug.Log( "peerBecameUnavailable: " + peerId );
    }
    /// <summary>
    /// A connected player starts a multiplayer battle. Pantalla is set to "Batalla" first, then the
    /// battle is opened with the player id passed through.
    /// </summary>
    void playerConnected( string playerId )
    {
        Debug.Log( "11player connected: " + playerId );
        JuegoManager.Pantalla = "Batalla";
        BattleManager.IniciaBatallaMultijugador(12, "fight", playerId, -1);
		
		

    }
    /// <summary>
    /// A failed connection only needs the loading alert closed, since no battle was started.
    /// </summary>
    void playerConnectionFailed( string playerId )
    {
        Debug.Log( "3434playerConnectionFailed: " + playerId );
        Alert.HideAlertLoad();
    }
    
    
    /// <summary>
    /// Closing the loading alert is the only reaction to a disconnect here; battle state is left as
    /// it is.
    /// </summary>
    void playerDisconnected( string playerId )
    {
        Debug.Log( "222player disconnected: " + playerId );
        Alert.HideAlertLoad();
    }
    
    
    void findMatchFinished(int playerId)
    {
        Debug.Log( "333player findMatchFinished: " + playerId);


    }
    /// <summary>
    /// Switches to the battle screen before a battle exists. Camera dragging is stopped, the camera
    /// is moved to the battle position and the loading alert is shown there until a connect or fail
    /// callback hides it.
    /// </summary>
    void matchmakerFoundMatch(int playerId)
    {
        Debug.Log( "matchmakerFoundMatch"+playerId);
        JuegoManager.Camdrag =false;
        JuegoManager.MoveCamera(JuegoManager.Batalla_Position, 0);
        Alert.ShowAlertLoad(JuegoManager.Batalla_Position);
        Debug.Log( "44444player matchmakerFoundMatch: " + playerId);
		
		 // With a zero argument the battle starts at once, by calling playerConnected with a fixed
		 // id string instead of waiting for a real player.
		 if(playerId == 0 )
        {
			Debug.Log("0 COUNT "+ playerId);
			playerConnected("G:999999999");
		}
		
    }
    /// <summary>
    /// There are two overloads of this name, one without an argument and one taking a string. Both
    /// only log.
    /// </summary>
    void friendRequestControllerFinished()
    {
        Debug.Log( "55555player friendRequestControllerFinished: ");
    }

    // Matchmaker events
    void findMatchFailed(String playerId)
    {
        Debug.Log( "66666player findMatchFailed: " + playerId);
        Alert.HideAlertLoad();
    }
    
    
    void matchmakerFailedEvent(String playerId)
    {
        Debug.Log( "7777player matchmakerFailedEvent: " + playerId);
        Alert.HideAlertLoad();
    }
    void friendRequestControllerFinished(String playerId)
    {
        Debug.Log( "88888player friendRequestControllerFinished: " + playerId);
    }
    void onPeerPickerCanceled()
    {
        Debug.Log( "99999PeerPickerCancelled event fired ");
    }
    void matchmakerCancelled()
    {
        Debug.Log( "10101matchmakerCancelled");
    }
    /// <summary>
    /// A received invite is handled as if the inviting player had connected, which starts the
    /// multiplayer battle immediately.
    /// </summary>
    void inviteRequestWasReceived(string playerId)
    {
        Debug.Log( "131313inviteRequestWasReceived"+playerId);
        playerConnected( playerId );
	}

    //------------------------------------Fin codigo multijugador.
    public static void EntrarPanel()
    {
        BlockButtons = GameObject.Find("BlockBtn");
        Vector3 BlockBtns = BlockButtons.transform.position;
        BlockBtns.y = -3.5f;
        BlockButtons.transform.position = BlockBtns; 
    }

    /// <summary>
    /// Runs after every panel dismissal. Nothing happens until ActPanels has reached Npanels; then,
    /// by LlamadorAlertas and by who still has live pets, it either leaves the battle for the
    /// adventure or story screen or brings in the next enemy pet and resumes the fight.
    /// </summary>
    public void VolverMenuUltimoAlert()
    {
        // At tutorial step 36, the first dismissal moves the tutorial to step 16 and redraws it,
        // even if more panels are still queued.
        if (ActPanels == 1 && PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 36)
        {
            PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 16;
            PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
        }
        // Only the last dismissal gets past this check. For example, with Npanels 3 the dismissals
        // raise ActPanels to 1 and 2 and return here; the third makes it 3 and runs the code
        // below.
        if (ActPanels >= Npanels)
        {
            if (LlamadorAlertas == "enemigo")
            {
                // The player has no live pets left, so the battle ends and play returns to the
                // adventure zone.
                if (BattleManager.usuario.getPetNumberVivos() <= 0)
                {
                    // Saves before the screen changes, so the battle's results are stored even if
                    // the player quits at once.
                    UsersManager.guardaPlayerGamePref();
                    JuegoManager.Pantalla = "Aventura";
                    SoundsManager.PlaySound("Fxmp3/Aventura");
                    JuegoManager.MoveCamera(JuegoManager.Aventura_Position, 5);
                    // Pantalla is written twice here, and the final value is "ZonaAventura".
                    JuegoManager.Pantalla = "ZonaAventura";
                    VolverMenu.CanPush = true;
                    // Clears both counters and BattleManager's copy of the panel count, so the
                    // next battle's panels start counting from zero.
                    ActPanels = 0;
                    Npanels = 0;
                    BattleManager.NumPanels = 0;
                    // Parks the blocker out of view so the adventure buttons respond again.
                    Vector3 BlockBtns = BlockButtons.transform.position;
                    BlockBtns.y = -200;
                    BlockButtons.transform.position = BlockBtns;
                    // At tutorial step 15 or 13, finishing the battle moves the tutorial on to
                    // step 16.
                    if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 15 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 13)
                    {
                        PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 16;
                        PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
                    }
                }
                else
                {
                    // The player still has pets: the battle buttons, the scene and the state are
                    // restored and the fight goes on.
                    BattleManager.setbuttons();
                    BattleManager.prevdrawscene(1);
                    BattleManager.show_pets_team(false);
                    BattleManager.estado = "luchando"; 
                    Debug.Log("SI LE QUEDAN PETS       Cantidad = " + NumPetsEnemy);
                }



            }
            else if (LlamadorAlertas == "MochilaPets")
            {
                // Panels opened from the bag only need the counter cleared; Npanels is left as it
                // is.
                ActPanels = 0;
                UsersManager.guardaPlayerGamePref();
            }
            else
            {
                // For any other caller, the enemy's live pets decide. With none left the player
                // has won and leaves the battle.
                if (BattleManager.Player2.getPetNumberVivos() <= 0)
                {
                    UsersManager.guardaPlayerGamePref();
                    JuegoManager.Pantalla = "Aventura";
                    SoundsManager.PlaySound("Fxmp3/Aventura");
                    // A pending story after the final zone boss takes the place of the usual
                    // return. The flag is cleared so the story plays only once.
                    if (BattleManager.MaloUltimaZonaActivado && BattleManager.HistoriaDespuesInicio > 0)
                    {
                        // Opens the story range from HistoriaDespuesInicio to
                        // HistoriaDespuesFinal; the remaining arguments are passed as empty or -1.
                        HistoriaManager.SetHistoria(BattleManager.HistoriaDespuesInicio, BattleManager.HistoriaDespuesFinal, null, -1, string.Empty, null, -1, -1, -1, -1, -1);
                        JuegoManager.MoveCamera(JuegoManager.Historia_Position, 5);
                        JuegoManager.Pantalla = "Historia";
                        BattleManager.MaloUltimaZonaActivado = false;
                        //Llave publicar FB

                        
                        if (GameObject.Find("PublicarFB") != null)
                        {
                            // Moves the share button onto the story screen, keeping its own z so
                            // its draw order does not change.
                            GameObject PFB = GameObject.Find("PublicarFB");
                            Vector3 PFBPos = JuegoManager.Historia_Position;
                            PFBPos.z = PFB.transform.position.z;
                            PFB.transform.position = PFBPos; 
                        }
                    }
                    else
                    {
                        // Without a pending story, the camera goes back to the adventure map and
                        // the share button follows it there.
                        JuegoManager.MoveCamera(JuegoManager.Aventura_Position, 5);

                        
                        if (GameObject.Find("PublicarFB") != null)
                        {
                            GameObject PFB = GameObject.Find("PublicarFB");
                            Vector3 PFBPos = JuegoManager.Aventura_Position;
                            PFBPos.z = PFB.transform.position.z;
                            PFB.transform.position = PFBPos;
                        }

                        JuegoManager.Pantalla = "ZonaAventura";
                        VolverMenu.CanPush = true;
                    }
                    // Same reset as the player-defeated path: both counters and BattleManager's
                    // count go back to 0 and the blocker is parked.
                    ActPanels = 0;
                    Npanels = 0;
                    BattleManager.NumPanels = 0;
                    Vector3 BlockBtns = BlockButtons.transform.position;
                    BlockBtns.y = -200;
                    BlockButtons.transform.position = BlockBtns;
                    // Tutorial steps 15 and 13 advance to step 16 here as well.
                    if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 15 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 13)
                    {
                        PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 16;
                        PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
                    }

                }

                else
                {

                    // The enemy still has pets, so its next one comes in. The buttons are reset,
                    // the state returns to "luchando" and the blocker is lowered before the entry
                    // effect plays.
                    BattleManager.Player2.changeNexPet();
                    BattleManager.setbuttons();
                    BattleManager.estado = "luchando";

                    Vector3 BlockBtns = BlockButtons.transform.position;
                    BlockBtns.y = -200;
                    BlockButtons.transform.position = BlockBtns;


                    BattleManager.Player2.getCurrentPet().ShowEntradaEffect();

                    Debug.Log("SI LE QUEDAN PETS       Cantidad = " + NumPetsEnemy);


                }
            }
        }
    }

    public int NumMenuBtn;
    public static bool Listeners;
    /// <summary>
    /// Rewrites the queued attack panels that follow this one, so that a panel shown later lists
    /// the attacks as they are after the attack just learned. Panels are found by the name
    /// "NewAttack(Clone)" plus their index. For example, Value 2 with Npanels 4 rewrites panels 3
    /// and 4.
    /// </summary>
    public void RepintarPanelAttacks(int Idarr = -1)
    {

        // The loop is inclusive of Npanels, and the index equal to Value is skipped below, so this
        // panel itself is never rewritten.
        for (int i = Value; i <= Npanels; i++)
        {
            if (i != Value)
            {
                // A missing panel name is simply skipped; it may already have been destroyed.
                GameObject ObjPet = GameObject.Find("NewAttack(Clone)" + i);
                if (ObjPet != null)
                {
                    // Five attack slots per pet, labelled Txt_Attack1 to Txt_Attack5.
                    for (int j = 0; j < 5; j++)
                    {
                        // Each panel uses its own NEXTATTACKF, not this button's: -1 shows the
                        // current battle pet and any other value shows that entry of the pet
                        // array.
                        int NPP = (ObjPet.transform.GetComponent("Button") as Button).NEXTATTACKF;
                        if (NPP != -1)
                        {
                            // Attack id 0 marks an empty slot, which is labelled with the "Vacio"
                            // text instead of a name and power.
                            if (BattleManager.usuario.Pets[NPP].attacks[j].id != 0)
                            {
                                // The label is the localized "ATTACK" plus id text followed by the
                                // power in parentheses, for example "…(40)" for power 40.
                                ObjPet.transform.Find("Alert/Txt_Attack" + (j + 1)).GetComponent<TextMesh>().text = IdiomaManager.GetText("ATTACK" + BattleManager.usuario.Pets[NPP].attacks[j].id) + " (" + BattleManager.usuario.Pets[NPP].attacks[j].power + ")";
                                // The pet image is loaded from Resources under "Pets/" plus the
                                // pet's id_pet.
                                ObjPet.transform.Find("Alert/NewPet").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + BattleManager.usuario.Pets[NPP].id_pet);

                            }
                            else
                            {
                                ObjPet.transform.Find("Alert/Txt_Attack" + (j + 1)).GetComponent<TextMesh>().text = IdiomaManager.GetText("Vacio");
                            }

                        }
                        else
                        {
                            // NEXTATTACKF -1: the panel is filled from the pet currently in
                            // battle.
                            if (BattleManager.usuario.getCurrentPet().attacks[j].id != 0)
                            {
                                ObjPet.transform.Find("Alert/Txt_Attack" + (j + 1)).GetComponent<TextMesh>().text = IdiomaManager.GetText("ATTACK" + BattleManager.usuario.getCurrentPet().attacks[j].id) + " (" + BattleManager.usuario.getCurrentPet().attacks[j].power + ")";
                                ObjPet.transform.Find("Alert/NewPet").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + BattleManager.usuario.getCurrentPet().id_pet);
                            }
                            else
                            {
                                ObjPet.transform.Find("Alert/Txt_Attack" + (j + 1)).GetComponent<TextMesh>().text = IdiomaManager.GetText("Vacio");
                            }
                        }


                    }
                }
            }
        }

    }

    //----------------------------------------------------------------- BOTONES ------>
    void OnMouseDown()
    {

        // All clicks are ignored while JuegoManager.Move is true.
        if (JuegoManager.Move == false)
        {
            if (this.gameObject.tag == "AlertaEquipar")
            {
                // Opens the alert for equipping during battle, with its localized text and fixed
                // layout numbers.
                Alert.showAlertEquiparBatalla(IdiomaManager.GetTextMulti("AlertaEquiparBatalla", 30), 106, 0, 11);
            }
            if (this.gameObject.tag == "BtnTutorial")
            {
            
                // Turns the tutorial dialog to its next page.
                PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().PasarPagina();

            }
            if (this.gameObject.tag == "SkipTuto")
            {
                // Skipping before step 9 jumps to step 9; from step 9 on it jumps to step 18. So
                // step 4 becomes 9 and step 12 becomes 18, and the dialog is redrawn.
                if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum < 9)
                {
                    PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 9;
                }else
                {
                    PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 18;
                }
                PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
                TutorialSkip = true;
                SoundsManager.PlayEffect("beepz");
            }

            if(this.gameObject.tag == "TipoPago")
            {

                // Tier 0 opens the Tapjoy offer wall instead of a paid product.
                if(CantidadPago == 0)
                {
                    TapjoyAndroid.showOffers();
                }else if(CantidadPago == 1)
                {
                    // Each paid tier shows the waiting alert, then requests that tier's product
                    // from the Android billing plugin.
                    Alert.showAlertEsperaCompra();
                    IABAndroid.purchaseProduct(JuegoManager.PagoTeraCoins1);
                }else if(CantidadPago == 2)
                {
                    Alert.showAlertEsperaCompra();
                    IABAndroid.purchaseProduct(JuegoManager.PagoTeraCoins2);
                }else if(CantidadPago == 3)
                {
                    Alert.showAlertEsperaCompra();
                    IABAndroid.purchaseProduct(JuegoManager.PagoTeraCoins3);
                }else if(CantidadPago == 4)
                {
                    Alert.showAlertEsperaCompra();
                    IABAndroid.purchaseProduct(JuegoManager.PagoTeraCoins4);
                }else if(CantidadPago == 5)
                {
                    Alert.showAlertEsperaCompra();
                    IABAndroid.purchaseProduct(JuegoManager.PagoTeraCoins5);
                }else if(CantidadPago == 6)
                {
                    Alert.showAlertEsperaCompra();
                    IABAndroid.purchaseProduct(JuegoManager.PagoTeraCoins6);
                }else if(CantidadPago == 7)
                {
                    Alert.showAlertEsperaCompra();
                    IABAndroid.purchaseProduct(JuegoManager.PagoTeraCoins7);
                }else if(CantidadPago == 8)
                {
                    Alert.showAlertEsperaCompra();
                    IABAndroid.purchaseProduct(JuegoManager.PagoTeraCoins8);
                }
            }
            if (this.gameObject.tag == "BtnCurarPetsXteracoins")
            {
                // Healing with diamonds: if the player has fewer than ValorPorCurar, the
                // get-more-diamonds alert is shown; otherwise a confirmation appears with the
                // price.
                if(UsersManager.Player.Fichas < JuegoManager.ValorPorCurar)
                {
                    Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDiamantes", 30), IdiomaManager.GetTextMulti("MasDiamantes", 15));
                }else
                {
                    string TeraCurePrec = IdiomaManager.GetTextMulti("CurarPetConDinero", 30);
                    // Fills the price into the localized text. With ValorPorCurar 5, "#Dinero#"
                    // becomes "5".
                    TeraCurePrec = TeraCurePrec.Replace("#Dinero#", JuegoManager.ValorPorCurar.ToString());
                    Alert.showAlertCurarTeraCoins(TeraCurePrec, IdiomaManager.GetText("CurarAhora"));
                }
                // Set on both outcomes, so the hospital treats a healing alert as open until a
                // cancel or pay button clears the flag.
                HospitalManager.MostrandoAlertCurar = true;
            }

            if (this.gameObject.tag == "PagarConTeraCoins")
            {
                // In the hospital this button confirms the paid heal: the diamonds are taken,
                // every pet is healed and the alert flag is cleared.
                if (JuegoManager.Pantalla == "Hospital")
                {
                    UsersManager.Player.RestarDiamantes(JuegoManager.ValorPorCurar);
                    HospitalManager.CurarAhoraConDinero();
                    HospitalManager.MostrandoAlertCurar = false;

                    UnityEngine.Debug.Log("LA DESACTIVO AQUI");
                    // Counts paid heals in PlayerPrefs: no key gives 1, 1 gives 2, and 2 stays at
                    // 2.
                    if (PlayerPrefs.GetInt("FlechasCurarYa") == 1)
                    {
                        PlayerPrefs.SetInt("FlechasCurarYa", 2);
                    } else if (!PlayerPrefs.HasKey("FlechasCurarYa"))
                    {
                        PlayerPrefs.SetInt("FlechasCurarYa", 1);
                    }
                    JuegoManager.ActualizarHud();
                }
                else if (JuegoManager.Pantalla == "Comprando" || JuegoManager.Pantalla == "Tienda" || JuegoManager.Pantalla == "Aventura")
                {
                    // As the shop lists them: items with a coin price (Fichas, a string, hence
                    // int.Parse) cost coins, the others their paid price FichasDePago.
                    if (int.Parse(ObjectsManager.GetObject(IdObject).Fichas) == 0 && UsersManager.Player.Fichas < ObjectsManager.GetObject(IdObject).FichasDePago)
                    {
                        // The item costs diamonds and the player has too few.
                        Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDiamantes", 30), IdiomaManager.GetTextMulti("MasDiamantes", 15));
                    }
                    else if (int.Parse(ObjectsManager.GetObject(IdObject).Fichas) > 0 && UsersManager.Player.dinero < int.Parse(ObjectsManager.GetObject(IdObject).Fichas))
                    {
                        // The item costs coins and the player's dinero is lower than the price.
                        Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDinero", 30), IdiomaManager.GetTextMulti("MasTeraCoins", 15));
                    }
                    else
                    {
							
						
						//Comprar objeto de monedas.
					if(ObjectsManager.GetObject(IdObject).Categoria == "Pets")
					{
						// A bought pet is made from the pet id in Caracter1. It starts at
						// level_in_start, and its experience and attacks are set to match that
						// level before it joins the team.
						pet mypet = PetsManager.DameMascota(int.Parse(ObjectsManager.GetObject(IdObject).Caracter1));
						mypet.SetLevel(JuegoManager.level_in_start);
						mypet.SetLevelAndExp(mypet.level);
						mypet.setAttacksPetLevel(mypet.level);
						UsersManager.getPlayer().addPet(mypet);
					
					}else{
						// Any other category goes into the player's objects by id.
						UsersManager.getPlayer().AddObject(IdObject);
							UnityEngine.Debug.Log("ID DEL OBJETO "+IdObject);
					}
                        // Charges in the same currency the checks above used. For example, Fichas
                        // "0" with FichasDePago 20 takes 20 diamonds; Fichas "150" takes 150
                        // dinero.
                        if (int.Parse(ObjectsManager.GetObject(IdObject).Fichas) == 0)
                        {
                            UsersManager.Player.RestarDiamantes(ObjectsManager.GetObject(IdObject).FichasDePago);

                            string BuyMsg = IdiomaManager.GetText("ObjetoCompradoDiamantes");
                            // The item's localized title, in single quotes, replaces "#Objeto#";
                            // the price replaces "#Precio#".
                            BuyMsg = BuyMsg.Replace("#Objeto#", "'" + IdiomaManager.GetText("OBJECT_TITLE_" + IdObject) + "'");
                            BuyMsg = BuyMsg.Replace("#Precio#", ObjectsManager.GetObject(IdObject).FichasDePago.ToString());
                            string Copia2 = IdiomaManager.GetTextMultiConString(BuyMsg, 28);
                            Alert.ShowAlertOutGameObjects(Copia2, "Tienda", IdObject);
                            JuegoManager.ActualizarHud();
                        }
                        else
                        {
                            UsersManager.Player.RestarDinero(int.Parse(ObjectsManager.GetObject(IdObject).Fichas));

                            string BuyMsg = IdiomaManager.GetText("ObjetoComprado");
                            BuyMsg = BuyMsg.Replace("#Objeto#", "'" + IdiomaManager.GetText("OBJECT_TITLE_" + IdObject) + "'");
                            BuyMsg = BuyMsg.Replace("#Precio#", ObjectsManager.GetObject(IdObject).Fichas);
                            string Copia2 = IdiomaManager.GetTextMultiConString(BuyMsg, 28);
                            Alert.ShowAlertOutGameObjects(Copia2, "Tienda", IdObject);
                            JuegoManager.ActualizarHud();
                        }
                        JuegoManager.ActualizarHud();
                        // The purchase and the charge are saved together.
                        UsersManager.guardaPlayerGamePref();
                    }
                }
                // The dialog closes after every press, whatever the screen and whether or not the
                // purchase happened.
                this.gameObject.transform.parent.animation.Play("ExitNewAttack2");
            }
            //Cambiar pet en Aventura, aqui mismo en el Cliic
            if (this.gameObject.tag == "BtnChangePet")
            {
                // Works only during the fight. It toggles the change-pet panel: if the panel is
                // open it is destroyed and the blocker parked, otherwise the team list is shown.
                if (BattleManager.estado == "luchando")
                {
                    if (GameObject.Find("ChangePetNuevo(Clone)") != null)
                    {
                        UnityEngine.Object.Destroy(GameObject.Find("ChangePetNuevo(Clone)"));
                        Vector3 BlockBtns = BlockButtons.transform.position;
                        BlockBtns.y = -200;
                        BlockButtons.transform.position = BlockBtns;
                    }
                    else {
                        BattleManager.show_pets_team(true);
                    }
                }
            }


            if (this.gameObject.tag == "ObternerTeraCoins")
            {
                // Closes the current dialog before opening the get-coins alert over it.
                this.gameObject.transform.parent.animation.Play("ExitNewAttack2");
                Alert.showAlertObtenerTeraCoins();
                HospitalManager.MostrandoAlertCurar = false;
                UnityEngine.Debug.Log("LA DESACTIVO AQUI");
            }
            // The coin exchange offered for a tournament; short of diamonds, the get-more-diamonds dialog.
            if (this.gameObject.tag == "CambiarTeraCoins")
            {
                this.gameObject.transform.parent.animation.Play("ExitNewAttack2");
                // The exchange needs FichasCambioTeraCoins diamonds. For example, with 10 diamonds
                // and a cost of 3, 3 are taken and TeraCoinsCambioTeraCoins is added to dinero.
                if (UsersManager.Player.Fichas < Configuration.FichasCambioTeraCoins)
                {
                    Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDiamantes", 30), IdiomaManager.GetTextMulti("MasDiamantes", 15));
                }
                else
                {
                    UsersManager.Player.RestarDiamantes(Configuration.FichasCambioTeraCoins);
                    UsersManager.Player.dinero += Configuration.TeraCoinsCambioTeraCoins;
                    // The new balances are shown and saved at once.
                    JuegoManager.ActualizarHud();
                    UsersManager.guardaPlayerGamePref();
                }
            }
            if (this.gameObject.tag == "ObternerTeraCoinsMenu")
            {
                // The HUD buttons are told apart by object name. HubBotFon3 and HubBotFon4 open
                // small menus 1 and 2, and HubBotFon1 opens the get-coins alert.
                if (this.gameObject.name == "HubBotFon3")
                {
                    NumMenuBtn = 1;
                    Alert.ShowSmallMenu(NumMenuBtn);
                }
                else if (this.gameObject.name == "HubBotFon4")
                {
                    NumMenuBtn = 2;
                    Alert.ShowSmallMenu(NumMenuBtn);
                }
                else if (this.gameObject.name == "HubBotFon1")
                {
                    Alert.showAlertObtenerTeraCoins();
                    HospitalManager.MostrandoAlertCurar = false;
                    UnityEngine.Debug.Log("LA DESACTIVO AQUI");
                }

            }
            if (this.gameObject.tag == "CancelarAlert")
            {
                // Any cancel clears the heal-alert flag and plays the parent's exit clip.
                HospitalManager.MostrandoAlertCurar = false;
                this.gameObject.transform.parent.animation.Play("ExitNewAttack2");
                if (this.gameObject.name == "BtnCancelarCurar" && this.gameObject.name == "CancelarObtenerCoins")
                {
                    HospitalManager.MostrandoAlertCurar = false;
                }
            }
            if (this.gameObject.tag == "MostrarMenosPets")
            {
                CargarTodos = GameObject.Find("FondoBiblio/MascotasLibreria/Pos12");
                // The page goes back only when no pets are still being painted, the left arrow is
                // visible and the current page is above 1.
                if (CargarTodos.GetComponent<PintarPets>().ActivePintando == false && GameObject.Find("FondoBiblio").GetComponent<Biblioteca>().BtnIzqBiblioNoVis == false && GameObject.Find("FondoBiblio").GetComponent<Biblioteca>().PaginaActual > 1)
                {


                    // Creates the turning-page effect at a fixed spot in front of the library.
                    GameObject BiblioCanvas = UnityEngine.Object.Instantiate(Resources.Load("Alertas/BiblioPage2"), new Vector3(243.0583f, -0.2704174f, 10), Quaternion.Euler(90, 180, 0)) as GameObject;
                    // Clears the new page's contents before the turn shows it.
                    BiblioCanvas.transform.Find("Page2").GetComponent<Biblioteca>().BorrarDatos();
                    // The page turn's clip events load the previous page and then remove the turning page.
                    GameObject.Find("FondoBiblio").SendMessage("CargarPaginaAnterior");
                    BiblioCanvas.transform.Find("Page2").SendMessage("DeletePaginas");
                }
            }
            if (this.gameObject.tag == "MostrarMasPets")
            {
                CargarTodos = GameObject.Find("FondoBiblio/MascotasLibreria/Pos12");

                // The forward turn needs the same painting and arrow checks, and the current page
                // must be at most MaxPaginas.
                int NPagActual = GameObject.Find("FondoBiblio").GetComponent<Biblioteca>().PaginaActual;
                int NPagMax = GameObject.Find("FondoBiblio").GetComponent<Biblioteca>().MaxPaginas;

                if (CargarTodos.GetComponent<PintarPets>().ActivePintando == false && (GameObject.Find("FondoBiblio").GetComponent("Biblioteca") as Biblioteca).BtnDerBiblioNoVis == false && NPagActual <= NPagMax)
                {
                    GameObject BiblioCanvas = UnityEngine.Object.Instantiate(Resources.Load("Alertas/BiblioPage1"), new Vector3(248.3872f, 0.1530791f, 10), Quaternion.Euler(90, 180, 0)) as GameObject;
                    BiblioCanvas.transform.Find("Page1").GetComponent<Biblioteca>().BorrarDatos();
                    // The page turn's clip events load the next page and then remove the turning page.
                    GameObject.Find("FondoBiblio").SendMessage("CargarPaginaPosterior");
                    BiblioCanvas.transform.Find("Page1").SendMessage("DeletePaginas");

                }
            }
            if (this.gameObject.tag == "Config")
            {

                // Opens the settings screen.
                JuegoManager.Pantalla = "Configuracion";
                JuegoManager.MoveCamera(JuegoManager.Configuration_Position, 5);
                SoundsManager.PlayEffect("beepz");
            }
            if (this.gameObject.tag == "Foro")
            {

                // Opens the forum page in the system browser, passing the current language id as a
                // query value.
                Application.OpenURL("http://www.peltadex.example/forum/?lang=" + IdiomaManager.IdIdioma);
            }
            if (this.gameObject.tag == "Bag")
            {
                // The bag contents are drawn before the screen changes, so they are in place when
                // the camera arrives.
                JuegoManager.DrawMochila();
                JuegoManager.Pantalla = "Mochila";
                JuegoManager.MoveCamera(JuegoManager.Mochila_Position, 5);
                SoundsManager.PlayEffect("beepz");


            }
            if (this.gameObject.tag == "Hospital")
            {
                // At tutorial step 30, opening the hospital counts as the expected press.
                if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 30)
                {
                    PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
                }
                // The pets are drawn before the camera moves, and any earlier heal-alert flag is
                // cleared.
                JuegoManager.DrawPetsHospital();
                JuegoManager.Pantalla = "Hospital";
                JuegoManager.MoveCamera(JuegoManager.Hospital_Position, 5);
                HospitalManager.MostrandoAlertCurar = false;

                UnityEngine.Debug.Log("LA ACTIVO AQUI");

                SoundsManager.PlayEffect("beepz");
            }
			
			
			
			if(this.gameObject.tag == "Shop")
            {
				
				
				
                JuegoManager.DrawTienda();
                UnityEngine.Debug.Log(JuegoManager.Pantalla);
				
				
				
				// The screen name records where the shop was opened from. "Aventura" is kept so
				// that the back arrow returns to the adventure map; any other screen becomes
				// "Tienda".
				if(JuegoManager.Pantalla == "Menu")
				{
				JuegoManager.Pantalla = "Tienda";
				}else
				if(JuegoManager.Pantalla == "Aventura")
				{
					
				JuegoManager.Pantalla = "Aventura";
				}else
				{
					
				JuegoManager.Pantalla = "Tienda";
				}
			// The camera jumps straight to the shop without MoveCamera, and z is forced to 0.
			Camera.main.transform.position = new Vector3(JuegoManager.Tienda_Position.x, JuegoManager.Tienda_Position.y, 0f);
				GameObject EltTienda = GameObject.Find("FondoTienda");
                SoundsManager.PlayEffect("beepz");
				
            }
			
			
			
			if(this.gameObject.tag == "ShopAventure")
            {
				
				// Opens the shop only when VolverMenu.CanPush is true, and always marks the screen
				// as "Aventura".
				if(VolverMenu.CanPush)
				{
					JuegoManager.DrawTienda();
					JuegoManager.Pantalla = "Aventura";
					Camera.main.transform.position = new Vector3(JuegoManager.Tienda_Position.x, JuegoManager.Tienda_Position.y, 0f);
					GameObject EltTienda = GameObject.Find("FondoTienda");
					SoundsManager.PlayEffect("beepz");
				}
				
            }

            if (this.gameObject.tag == "Costumizes")
            {
                // Opens the customize screen and turns the capture button back on, with opaque
                // white, if it had been disabled.
                JuegoManager.Pantalla = "Costumize";
                PersonajesManager.MostrarCustomize(JuegoManager.Customize_Position);
                JuegoManager.MoveCamera(JuegoManager.Customize_Position, 5);

                if(!GameObject.Find("CapturarCostumize").collider.enabled)
                {
                    GameObject.Find("CapturarCostumize").collider.enabled = true;
                    GameObject.Find("CapturarCostumize").renderer.material.color = new Color(1,1,1,1);
                }
                SoundsManager.PlayEffect("beepz");
            }


            if (this.gameObject.tag == "Colliseum")
            {
                UnityEngine.Debug.Log("COLLISEUM");
                // With a live pet and no healing in progress, this button does nothing; otherwise
                // the player is sent to the hospital.
                if ((UsersManager.Player.getPetNumberVivos() > 0) && !JuegoManager.IsHealing)
                {
                }
                else
                {

                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = "Hospital";
                    JuegoManager.MoveCamera(JuegoManager.Hospital_Position, 5);
                }
            }


            if (this.gameObject.tag == "Equip")
            {
                // BiblioManager.ApagarBiblio runs before the equip team is drawn.
                JuegoManager.Pantalla = "Equip";
                BiblioManager.ApagarBiblio();
                EquipManager.DrawPetsEquip();
                JuegoManager.MoveCamera(JuegoManager.Equipo_Position, 5);
                SoundsManager.PlayEffect("beepz");
            }

            if (this.gameObject.tag == "Archieve")
            {

                SoundsManager.PlayEffect("beepz");
            }

            if (this.gameObject.tag == "Vip")
            {
                // Opens the library screen; the camera jumps there directly.
                JuegoManager.DrawBiblioteca();
                JuegoManager.Pantalla = "Biblioteca";
                Camera.mainCamera.transform.position = JuegoManager.Biblioteca_Position;
                SoundsManager.PlayEffect("beepz");


                BiblioManager.IniciarBiblioteca();
            }

            if (this.gameObject.tag == "Adventure")
            {

                // An adventure needs at least one live pet and no healing in progress; otherwise
                // the hospital opens instead.
                if ((UsersManager.Player.getPetNumberVivos() > 0) && !JuegoManager.IsHealing)
                {
                    SoundsManager.PlaySound("Fxmp3/Aventura");
                    JuegoManager.StopDragCamera();

                    // CanPush is set true and camera dragging is turned off before the adventure
                    // screen is drawn.
                    JuegoManager.Pantalla = "ZonaAventura";
                    VolverMenu.CanPush = true;
                    JuegoManager.Camdrag = false;

                    AventuraManager.DibujaPantallaAventura(30);

                    JuegoManager.MoveCamera(JuegoManager.Aventura_Position, 0);

                    SoundsManager.PlayEffect("beepz");
                }
                else
                {
                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = "Hospital";
                    JuegoManager.MoveCamera(JuegoManager.Hospital_Position, 5);
                }
            }

            if (this.gameObject.tag == "ArrowBackHospital")
            {
                // At tutorial step 32, this back arrow counts as the expected press.
                if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 32)
                {
                    PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
                }
                JuegoManager.DeletePetsHospital();

                // DesdeAventure decides where the back arrow leads. The flag is cleared on the way
                // out, so the next visit returns to the menu unless it is set again.
                if (JuegoManager.DesdeAventure)
                {
                    JuegoManager.MoveCamera(JuegoManager.Aventura_Position, 5);
                    JuegoManager.Pantalla = "ZonaAventura";
                    VolverMenu.CanPush = true;
                    JuegoManager.DesdeAventure = false;
                    
                }else
                {
                    JuegoManager.MoveCamera(JuegoManager.Menu_Position, 5);
                    JuegoManager.Pantalla = "Menu";
                    // Only this instance's ActiveAnimations is set; other buttons keep their own
                    // value.
                    ActiveAnimations = true;
                }
                SoundsManager.PlayEffect("beepz");
                JuegoManager.ActualizarHud();
            }

            if (this.gameObject.tag == "ArrowBackZonas")
            {
                // The zones are removed and camera dragging stopped before returning.
                ZonesManager.borrarZonas();

                JuegoManager.StopDragCamera();

                if (JuegoManager.DesdeAventure)
                {
                    JuegoManager.MoveCamera(JuegoManager.Aventura_Position, 5);
                    JuegoManager.Pantalla = "ZonaAventura";
                    VolverMenu.CanPush = true;
                    JuegoManager.DesdeAventure = false;

                }
                else
                {
                    JuegoManager.MoveCamera(JuegoManager.Menu_Position, 5);
                    ActiveAnimations = true;
                    // Closes the zone scale alert if it is still open, so it does not remain over
                    // the menu.
                    GameObject Al = GameObject.Find("ScaleZona_Instant(Clone)");
                    if (Al != null)
                    {
                        Alert.EliminarAlerta(Al);
                    }
                    JuegoManager.Pantalla = "Menu";

                }
                SoundsManager.PlayEffect("beepz");

            }

            if (this.gameObject.tag == "ArrowBackMochila")
            {
                // Rebuilds the equip screen for the pet at ObjInUse, so that changes made in the
                // bag show up, then returns to its info view.
                EquipManager.BorrarEquipo();
                EquipManager.DrawPetsEquip();
                EquipManager.infopet(ObjInUse);
                BiblioManager.PetInfoIndividual(ObjInUse, true, true);
                MochilaManager.CambiarApartado(string.Empty);

                Camera.mainCamera.transform.position = JuegoManager.InfoPet_Position;
                JuegoManager.Pantalla = "Equip";

            }

            if (this.gameObject.tag == "ArrowBackShop")
            {
				// Pantalla "Aventura" means the shop was opened from the adventure map, so the
				// arrow returns there and re-enables CanPush.
				if(JuegoManager.Pantalla == "Aventura")
				{
					JuegoManager.Pantalla = "ZonaAventura";
					VolverMenu.CanPush = true;
					JuegoManager.MoveCamera(JuegoManager.Aventura_Position, 5);
        			SoundsManager.PlayEffect("beepz");
				}else
				{
					
				// Otherwise the shop section is cleared and the arrow returns to the menu.
				TiendaManager.CambiarApartado(string.Empty);
                JuegoManager.MoveCamera(JuegoManager.Menu_Position, 5);
                JuegoManager.Pantalla = "Menu";
                SoundsManager.PlayEffect("beepz");
				}
				JuegoManager.ActualizarHud();
            }

            if (this.gameObject.tag == "FlechaAtrasInfo")
            {
                if (JuegoManager.Pantalla == "Equip")
                {
                    // If the info was opened from the equip screen, the camera goes back there;
                    // otherwise the equip data is cleared and play returns to the adventure map.
                    if(BiblioManager.EntraDesdeEquip)
                    {
                    Camera.mainCamera.transform.position = JuegoManager.Equipo_Position;
                    }else
                    {
                        JuegoManager.Pantalla = "ZonaAventura";
                        VolverMenu.CanPush = true;
                        EquipManager.BorrarEquipo();
                        Camera.mainCamera.transform.position = new Vector3(JuegoManager.Aventura_Position.x, JuegoManager.Aventura_Position.y, 0);
                    }



                }
                // The library is turned off on every back press, whatever the screen.
                BiblioManager.ApagarBiblio();
                SoundsManager.PlayEffect("beepz");

            }
            
            if (this.gameObject.tag == "ArrowBackBiblio")
            {
                JuegoManager.MoveCamera(JuegoManager.Menu_Position, 5);
                JuegoManager.Pantalla = "Menu";
                SoundsManager.PlayEffect("beepz");

            }

            //BOTONES TIENDA, CATEGORIAS ObjIn-Game ObjOut-Game ETC ^
            if (this.gameObject.tag == "Key Objects")
            {
                // The tag doubles as the section name. The bag or the shop is redrawn only when
                // that section is not already showing, so repeated taps do nothing.
                if (JuegoManager.Pantalla == "Mochila" || JuegoManager.Pantalla == "EquipMochila" || JuegoManager.Pantalla == "Equip")
                {
                    if (MochilaManager.ApartadoMochila != "Key Objects")
                    {
                        MochilaManager.CambiarApartado(this.gameObject.tag);
                    }
                }

                // Shop sections are used on the shop screens, including when the shop is open from
                // the adventure map or in the middle of a purchase.
                if (JuegoManager.Pantalla == "Tienda" || JuegoManager.Pantalla == "Aventura" || JuegoManager.Pantalla == "ZonaAventura" || JuegoManager.Pantalla == "Comprando")
                {
                    if (TiendaManager.ApartadoTienda != "Key Objects")
                    {
                        TiendaManager.CambiarApartado(this.gameObject.tag);
                    }
                }
                SoundsManager.PlayEffect("beepz");


            }
            if (this.gameObject.tag == "InGame")
            {
                if (JuegoManager.Pantalla == "Mochila" || JuegoManager.Pantalla == "EquipMochila" || JuegoManager.Pantalla == "Equip")
                {
                    if (MochilaManager.ApartadoMochila != "InGame")
                    {
                        MochilaManager.CambiarApartado(this.gameObject.tag);
                    }
                }

                if (JuegoManager.Pantalla == "Tienda" || JuegoManager.Pantalla == "Aventura" || JuegoManager.Pantalla == "ZonaAventura" || JuegoManager.Pantalla == "Comprando")
                {
                    UnityEngine.Debug.Log("PULSANDO EN INGAME");
                    if (TiendaManager.ApartadoTienda != "InGame")
                    {
                        TiendaManager.CambiarApartado(this.gameObject.tag);
                    }
                }
                SoundsManager.PlayEffect("beepz");


            }
            if (this.gameObject.tag == "OutGame")
            {
                if (JuegoManager.Pantalla == "Mochila" || JuegoManager.Pantalla == "EquipMochila" || JuegoManager.Pantalla == "Equip")
                {
                    // In the bag, this section opens only while "ObjTienda3" is absent, as well as
                    // when it is not already showing.
                    if (GameObject.Find("ObjTienda3") == null && MochilaManager.ApartadoMochila != "OutGame")
                    {
                        MochilaManager.CambiarApartado(this.gameObject.tag);

                    }
                }

                if (JuegoManager.Pantalla == "Tienda" || JuegoManager.Pantalla == "Aventura" || JuegoManager.Pantalla == "ZonaAventura" || JuegoManager.Pantalla == "Comprando")
                {
                    if (TiendaManager.ApartadoTienda != "OutGame")
                    {
                        TiendaManager.CambiarApartado(this.gameObject.tag);
                    }
                }
                SoundsManager.PlayEffect("beepz");

            }


            if (this.gameObject.tag == "Ataque")
            {
                if (JuegoManager.Pantalla == "Mochila" || JuegoManager.Pantalla == "EquipMochila" || JuegoManager.Pantalla == "Equip")
                {
                    // The attack section in the bag also requires "ObjTienda5" to be absent.
                    if (GameObject.Find("ObjTienda5") == null && MochilaManager.ApartadoMochila != "Ataque")
                    {
                        MochilaManager.CambiarApartado(this.gameObject.tag);
                    }
                }

                if (JuegoManager.Pantalla == "Tienda" || JuegoManager.Pantalla == "Aventura" || JuegoManager.Pantalla == "ZonaAventura" || JuegoManager.Pantalla == "Comprando")
                {
                    if (TiendaManager.ApartadoTienda != "Ataque")
                    {
                        TiendaManager.CambiarApartado(this.gameObject.tag);
                    }
                }
                SoundsManager.PlayEffect("beepz");

            }

            if (this.gameObject.tag == "Equipar")
            {
                if (JuegoManager.Pantalla == "Mochila" || JuegoManager.Pantalla == "EquipMochila" || JuegoManager.Pantalla == "Equip")
                {
                    // The equip section in the bag also requires "ObjTienda6" to be absent.
                    if (GameObject.Find("ObjTienda6") == null && MochilaManager.ApartadoMochila != "Equipar")
                    {
                        MochilaManager.CambiarApartado(this.gameObject.tag);
                    }
                }

                if (JuegoManager.Pantalla == "Tienda" || JuegoManager.Pantalla == "Aventura" || JuegoManager.Pantalla == "ZonaAventura" || JuegoManager.Pantalla == "Comprando")
                {
                    if (TiendaManager.ApartadoTienda != "Equipar")
                    {
                        TiendaManager.CambiarApartado(this.gameObject.tag);
                    }
                }
                SoundsManager.PlayEffect("beepz");

            }

            if (this.gameObject.tag == "Pets")
            {
                // Pets are sold only in the shop; this tag has no bag section.
                if (JuegoManager.Pantalla == "Tienda" || JuegoManager.Pantalla == "Aventura" || JuegoManager.Pantalla == "ZonaAventura" || JuegoManager.Pantalla == "Comprando")
                {
                    if (TiendaManager.ApartadoTienda != "Pets")
                    {
                        TiendaManager.CambiarApartado(this.gameObject.tag);
                    }
                }

            }

            if (this.gameObject.tag == "Zone Keys")
            {
                // Zone keys are redrawn on every tap, with no check for the section already
                // showing.
                if (JuegoManager.Pantalla == "Mochila")
                {
                    ObjectsManager.dibujarBaseBag(this.gameObject.tag, 0, 185);
                    SoundsManager.PlayEffect("beepz");

                }

                if (JuegoManager.Pantalla == "Tienda" || JuegoManager.Pantalla == "Aventura" || JuegoManager.Pantalla == "ZonaAventura" || JuegoManager.Pantalla == "Comprando")
                {
                    ObjectsManager.dibujarBaseShop(this.gameObject.tag, 0, 226);
                    SoundsManager.PlayEffect("beepz");
                }
            }

            if (this.gameObject.tag == "Comprar")
            {

                // Works only on the purchase screen.
                if (JuegoManager.Pantalla == "Comprando")
                {

                    // Sorts the item into purchase type 1 or 2 by id range before any price check.
                    if ((IdObject >= 0 && IdObject <= 23) || (IdObject >= 32 && IdObject <= 42))
                    {
                        TipoCompra = 1;
                    }
                    else
                    {
                        TipoCompra = 2;
                    }

                    // A key object already owned is not sold again; the player only gets a
                    // message.
                    if (UsersManager.Player.TieneObjeto(IdObject) && ObjCategoria == "Key Objects")
                    {
                        Alert.showAlert(IdiomaManager.GetText("TienesObjeto"));
                    }
                    else
                    {
                        // Here a Fichas value of 1 sends the item to the diamond check against
                        // FichasDePago; any other value compares dinero with Fichas.
                        if (int.Parse(ObjectsManager.GetObject(IdObject).Fichas) == 1)
                        {
                            if (UsersManager.Player.Fichas < ObjectsManager.GetObject(IdObject).FichasDePago)
                            {
                                Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDiamantes", 30), IdiomaManager.GetTextMulti("MasDiamantes", 15));
                            }
                            else
                            {
                                // Shows the confirmation with the diamond price and type 1. The
                                // charge itself happens when PagarConTeraCoins is pressed.
                                Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"), ObjectsManager.GetObject(IdObject).FichasDePago.ToString(), IdObject, string.Empty, 1,string.Empty);
                            }
                        }
                        else
                        {

                            if (UsersManager.Player.dinero < int.Parse(ObjectsManager.GetObject(IdObject).Fichas))
                            {
                                Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDinero", 30), IdiomaManager.GetTextMulti("MasTeraCoins", 15));
                            }
                            else
                            {
                                // Shows the confirmation with the coin price and type 2.
                                Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"), ObjectsManager.GetObject(IdObject).Fichas.ToString(), IdObject, string.Empty, 2,string.Empty);
                            }

                        }

                      SoundsManager.PlayEffect("beepz");
                    }
                }
            }

            //Aqui añado la opcion de mostrar info en Biblioteca del other pets.
            if (this.gameObject.tag == "PetBiblio")//Cambie el tag para ser reconocido
            {
                if (this.gameObject.tag == "PetBiblio")
                {
                    // The pet's id is taken from its texture's name. For example, a texture named
                    // "17" selects pet id 17; a name that is not a number makes int.Parse throw.
                    GameObject Pet1 = this.gameObject;

                    if (UsersManager.getPlayer().TienePet(int.Parse(Pet1.renderer.material.mainTexture.name)))
                    {
                        // An owned pet is shown through the equip screen at its team position; any
                        // other pet gets the info view for pets the player does not own.
                        int PosPetEquip = UsersManager.getPlayer().PosPetEquip(int.Parse(Pet1.renderer.material.mainTexture.name));

                        EquipManager.DrawPetsEquip();
                        EquipManager.infopet(PosPetEquip);
                    }
                    else
                    {
                        EquipManager.infoOtroPet(int.Parse(Pet1.renderer.material.mainTexture.name));
                    }


                    // Both cases end on the pet info screen under "InfoBiblioteca".
                    JuegoManager.Pantalla = "InfoBiblioteca";
                    Camera.mainCamera.transform.position = JuegoManager.InfoPet_Position;

                    
                }
            }

            if (this.gameObject.tag == "Alert")
            {

                UnityEngine.Debug.Log("AlertsNumber" + AlertsNumber);
                // Plain notice panel: the first click plays the exit clip, counts the dismissal
                // and checks whether this was the last panel.
                if (AlertsNumber == 0)
                {
                    // A click while the exit clip is still running is ignored.
                    if (!this.gameObject.transform.parent.animation.IsPlaying("ExitNewAttack"))
                    {
                        if (NewAttack == true)
                        {
                            this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                            ActPanels++;
                            VolverMenuUltimoAlert();
                            NewAttack = false;
                        }

                    }




                }
                else if (AlertsNumber == 1)//CUANDO ES UN ATAQUE AÑADE 1 ATAQUE POR REFERENCIA ATaQUE-PET1
                {



                    // Learn-attack panel. Its data sits on the Button of the panel's holder, two
                    // levels up, while the animation is played on the panel itself, one level up.
                    if (!this.gameObject.transform.parent.animation.IsPlaying("ExitNewAttack"))
                    {
                        if (NewAttack == true)
                        {
                            if ((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF == -1)
                            {
                                //Aprender ataque y publicar en facebook

                                BattleManager.usuario.getCurrentPet().addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,0);

                                // The share prompt appears on the battle screen, moved to z 1.
                                Vector3 Posiss = JuegoManager.Batalla_Position;
                                Posiss.z = 1;
                                // Offers to share the learned attack for the current pet.
                                Alert.AlertFbPublicar("Ataque", (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, Posiss,BattleManager.usuario.currentpet);
							
							
								int learnattack = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
								
								
                                    // Posts a learn action to the Graph API through the Prime31
                                    // plugin, with the attack, the pet's level and the pet as
                                    // query values. The callback only logs the error or hands the
                                    // result to ResultLogger, so the learned attack stands whether
                                    // or not the post succeeds.
                                    Facebook.instance.graphRequest("/me/adventureofpeltadex:learn?attack=http://www.petgames.example/peltadex2/attack-"+learnattack+".html&level="+BattleManager.usuario.getCurrentPet().level+"&terapet=http://www.petgames.example/peltadex2/pet-"+BattleManager.usuario.getCurrentPet().id_pet+".html",
                                    Prime31.HTTPVerb.POST,
                                    delegate(string error, object obj)
                                    {

                                        UnityEngine.Debug.Log("graphRequest LEarn");
                                        if (error != null)
                                        {
                                            UnityEngine.Debug.Log("ERROR COGER DATOS" + error);
                                        }
                                        else
                                        {
                                            UnityEngine.Debug.Log("RESULT LOGGER");
                                            ResultLogger.logObject(obj);
                                        }
                                    }
                                );






                                // The later panels are refreshed to show the new attack list.
                                RepintarPanelAttacks();
                            }
                            else
                            {

                                UnityEngine.Debug.Log("NewAttack : ___________________ " + (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack);
                                UnityEngine.Debug.Log(" ************** Posicion en Array : " + (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF);

                                // NxF is the array position of the pet that learns the attack.
                                int NxF = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF;
                                pet petpub;
                                // Decides which pet array gets the attack: the player's saved team
                                // when the panel came from the equip screen, the battle team
                                // otherwise.
                                if ((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
                                {
                                    UsersManager.Player.Pets[NxF].addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 0);
                                    petpub = UsersManager.Player.Pets[NxF];
                                }
                                else
                                {
                                    BattleManager.usuario.Pets[NxF].addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 0);
                                    petpub = BattleManager.usuario.Pets[NxF];
                                }
                                // Outside battle the share prompt goes wherever the camera
                                // currently is.
                                Vector3 Posiss = Camera.mainCamera.transform.position;
                                Posiss.z = 1;
                               
                                Alert.AlertFbPublicar("Ataque", (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, Posiss,NxF);
								
								int learnattack = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
								

                                    Facebook.instance.graphRequest("/me/adventureofpeltadex:learn?attack=http://www.petgames.example/peltadex2/attack-"+learnattack+".html&level="+petpub.level+"&terapet=http://www.petgames.example/peltadex2/pet-"+petpub.id_pet+".html",
                                    Prime31.HTTPVerb.POST,
                                    delegate(string error, object obj)
                                    {

                                        UnityEngine.Debug.Log("graphRequest LEarn");
                                        if (error != null)
                                        {
                                            UnityEngine.Debug.Log("ERROR COGER DATOS" + error);
                                        }
                                        else
                                        {
                                            UnityEngine.Debug.Log("RESULT LOGGER");
                                            ResultLogger.logObject(obj);
                                        }
                                    }
                                );
								
								
								
                                // Panels from the equip screen are not repainted; only battle
                                // panels queue later attack panels.
                                if (!(this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
                                {
                                    RepintarPanelAttacks(NEXTATTACKF);
                                }



                            }
                            
                            // The shared dismissal: play the exit clip, count the panel, check for
                            // the end and disarm the guard.
                            this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                            ActPanels++;
                            VolverMenuUltimoAlert();
                            NewAttack = false;
                        }
                    }
                    // The save runs on every click of this panel, even when the guard above
                    // skipped the work.
                    UsersManager.guardaPlayerGamePref();
                }
                else if (AlertsNumber == 2)//ENCICLOPEDIA 
                {
                    // Second learn-attack variant. It matches AlertsNumber 1 except that addAttack
                    // receives 1 as its second argument, and the save happens only inside the
                    // guard.
                    if (!this.gameObject.transform.parent.animation.IsPlaying("ExitNewAttack"))
                    {
                        if (NewAttack == true)
                        {
                            if ((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF == -1)
                            {
                                // Same learning path as AlertsNumber 1 for the current battle pet,
                                // with the second argument 1.
                                BattleManager.usuario.getCurrentPet().addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 1);
                                Vector3 Posiss = JuegoManager.Batalla_Position;
                                Posiss.z = 1;
                                Alert.AlertFbPublicar("Ataque", (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, Posiss,BattleManager.usuario.currentpet);
								
								int learnattack = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
								

                                    // The same Graph API post as AlertsNumber 1, using the current
                                    // pet's level and id.
                                    Facebook.instance.graphRequest("/me/adventureofpeltadex:learn?attack=http://www.petgames.example/peltadex2/attack-"+learnattack+".html&level="+BattleManager.usuario.getCurrentPet().level+"&terapet=http://www.petgames.example/peltadex2/pet-"+BattleManager.usuario.getCurrentPet().id_pet+".html",
                                    Prime31.HTTPVerb.POST,
                                    delegate(string error, object obj)
                                    {

                                        UnityEngine.Debug.Log("************graphRequest LEarn");
                                        if (error != null)
                                        {
                                            UnityEngine.Debug.Log("ERROR COGER DATOS" + error);
                                        }
                                        else
                                        {
                                            UnityEngine.Debug.Log("RESULT LOGGER");
                                            ResultLogger.logObject(obj);
                                        }
                                    }
                                );
								
                                RepintarPanelAttacks();
                            }
                            else
                            {
                                UnityEngine.Debug.Log("NewAttack : ___________________ " + (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack);
                                UnityEngine.Debug.Log(" ************** Posicion en Array : " + (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF);

                                // Array position of the learning pet, as in AlertsNumber 1.
                                int NxF = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF;
                                pet petpub;
                                if ((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
                                {
                                    UsersManager.Player.Pets[NxF].addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 1);
                                    petpub = UsersManager.Player.Pets[NxF];
                                }
                                else
                                {
                                    BattleManager.usuario.Pets[NxF].addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 1);
                                    petpub = BattleManager.usuario.Pets[NxF];
                                }

                                Vector3 Posiss = Camera.mainCamera.transform.position;
                                Posiss.z = 1;
                                Alert.AlertFbPublicar("Ataque", (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, Posiss,NxF);
								
								int learnattack = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
								
								
                                    Facebook.instance.graphRequest("/me/adventureofpeltadex:learn?attack=http://www.petgames.example/peltadex2/attack-"+learnattack+".html&level="+petpub.level+"&terapet=http://www.petgames.example/peltadex2/pet-"+petpub.id_pet+".html",
                                    Prime31.HTTPVerb.POST,
                                    delegate(string error, object obj)
                                    {

                                        UnityEngine.Debug.Log("graphRequest LEarn");
                                        if (error != null)
                                        {
                                            UnityEngine.Debug.Log("ERROR COGER DATOS" + error);
                                        }
                                        else
                                        {
                                            UnityEngine.Debug.Log("RESULT LOGGER");
                                            ResultLogger.logObject(obj);
                                        }
                                    }
                                );



                                if (!(this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
                                {
                                    RepintarPanelAttacks(NEXTATTACKF);
                                }
                            }

                            this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                            ActPanels++;
                            
                            VolverMenuUltimoAlert();
                            NewAttack = false;
                            // Saved through the player object, and only once per panel because it
                            // sits inside the guard.
                            UsersManager.Player.SaveDataGamePrefs();
                        }

                    }

                }
                else if (AlertsNumber == 3)//EVENTOS HABILIDADES
                {
                    // Third learn-attack variant; addAttack receives 2 as its second argument and
                    // the save runs on every click.
                    if (!this.gameObject.transform.parent.animation.IsPlaying("ExitNewAttack"))
                    {
                        if (NewAttack == true)
                        {
                            if ((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF == -1)
                            {
                                UnityEngine.Debug.Log("******************************************** Button Current Pet : " + BattleManager.usuario.getCurrentPet().Name);
                                // Logs the current pet's name, then adds the attack with the
                                // second argument 2.
                                BattleManager.usuario.getCurrentPet().addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 2);
                                Vector3 Posiss = JuegoManager.Batalla_Position;
                                Posiss.z = 1;
                                Alert.AlertFbPublicar("Ataque", (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, Posiss,BattleManager.usuario.currentpet);
								
								int learnattack = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
								
								
                                    // The same Graph API post for the current pet.
                                    Facebook.instance.graphRequest("/me/adventureofpeltadex:learn?attack=http://www.petgames.example/peltadex2/attack-"+learnattack+".html&level="+BattleManager.usuario.getCurrentPet().level+"&terapet=http://www.petgames.example/peltadex2/pet-"+BattleManager.usuario.getCurrentPet().id_pet+".html",
                                    Prime31.HTTPVerb.POST,
                                    delegate(string error, object obj)
                                    {

                                        UnityEngine.Debug.Log("************graphRequest LEarn");
                                        if (error != null)
                                        {
                                            UnityEngine.Debug.Log("ERROR COGER DATOS" + error);
                                        }
                                        else
                                        {
                                            UnityEngine.Debug.Log("RESULT LOGGER");
                                            ResultLogger.logObject(obj);
                                        }
                                    }
                                );
								
                                RepintarPanelAttacks();
                            }
                            else
                            {
                                UnityEngine.Debug.Log("NewAttack : ___________________ " + (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack);
                                UnityEngine.Debug.Log(" ************** Posicion en Array : " + (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF);

                                // Array position of the learning pet.
                                int NxF = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF;
                                pet petpub;
                                if ((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
                                {
                                    UsersManager.Player.Pets[NxF].addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 2);
                                    petpub = UsersManager.Player.Pets[NxF];
                                }
                                else
                                {
                                    BattleManager.usuario.Pets[NxF].addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 2);
                                    petpub = BattleManager.usuario.Pets[NxF];
                                }
                                Vector3 Posiss = Camera.mainCamera.transform.position;
                                Posiss.z = 1;
                                Alert.AlertFbPublicar("Ataque", (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, Posiss, NxF);
								
								int learnattack = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
								
								
                                    Facebook.instance.graphRequest("/me/adventureofpeltadex:learn?attack=http://www.petgames.example/peltadex2/attack-"+learnattack+".html&level="+petpub.level+"&terapet=http://www.petgames.example/peltadex2/pet-"+petpub.id_pet+".html",
                                    Prime31.HTTPVerb.POST,
                                    delegate(string error, object obj)
                                    {

                                        UnityEngine.Debug.Log("graphRequest LEarn");
                                        if (error != null)
                                        {
                                            UnityEngine.Debug.Log("ERROR COGER DATOS" + error);
                                        }
                                        else
                                        {
                                            UnityEngine.Debug.Log("RESULT LOGGER");
                                            ResultLogger.logObject(obj);
                                        }
                                    }
                                );
								
								
                                if (!(this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
                                {
                                    RepintarPanelAttacks(NEXTATTACKF);
                                }
                            }

                            this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                            ActPanels++;
                            
                            VolverMenuUltimoAlert();
                            NewAttack = false;
                        }
                    }
                    UsersManager.guardaPlayerGamePref();
                }
                else if (AlertsNumber == 4)//EVENTOS SUPER
                {
                    // Fourth learn-attack variant; addAttack receives 3 as its second argument.
                    if (!this.gameObject.transform.parent.animation.IsPlaying("ExitNewAttack"))
                    {
                        if (NewAttack == true)
                        {
                            if ((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF == -1)
                            {
                                BattleManager.usuario.getCurrentPet().addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 3);
                                Vector3 Posiss = JuegoManager.Batalla_Position;
                                Posiss.z = 1;
                                Alert.AlertFbPublicar("Ataque", (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, Posiss,BattleManager.usuario.currentpet);
								
								int learnattack = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
								
								
                                    // The same Graph API post for the current pet.
                                    Facebook.instance.graphRequest("/me/adventureofpeltadex:learn?attack=http://www.petgames.example/peltadex2/attack-"+learnattack+".html&level="+BattleManager.usuario.getCurrentPet().level+"&terapet=http://www.petgames.example/peltadex2/pet-"+BattleManager.usuario.getCurrentPet().id_pet+".html",
                                    Prime31.HTTPVerb.POST,
                                    delegate(string error, object obj)
                                    {

                                        UnityEngine.Debug.Log("************graphRequest LEarn");
                                        if (error != null)
                                        {
                                            UnityEngine.Debug.Log("ERROR COGER DATOS" + error);
                                        }
                                        else
                                        {
                                            UnityEngine.Debug.Log("RESULT LOGGER");
                                            ResultLogger.logObject(obj);
                                        }
                                    }
                                );
								
                                RepintarPanelAttacks();
                            }
                            else
                            {
                                UnityEngine.Debug.Log("NewAttack : ___________________ " + (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack);
                                UnityEngine.Debug.Log(" ************** Posicion en Array : " + (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF);

                                // Array position of the learning pet.
                                int NxF = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF;
                                pet petpub;
                                if ((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
                                {
                                    UsersManager.Player.Pets[NxF].addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 3);
                                    petpub = UsersManager.Player.Pets[NxF];
                                }
                                else
                                {
                                    BattleManager.usuario.Pets[NxF].addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 3);
                                    petpub = BattleManager.usuario.Pets[NxF];
                                }
                                Vector3 Posiss = Camera.mainCamera.transform.position;
                                Posiss.z = 1;
                                Alert.AlertFbPublicar("Ataque", (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, Posiss, NxF);
                                int learnattack = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
								
								
                                    Facebook.instance.graphRequest("/me/adventureofpeltadex:learn?attack=http://www.petgames.example/peltadex2/attack-"+learnattack+".html&level="+petpub.level+"&terapet=http://www.petgames.example/peltadex2/pet-"+petpub.id_pet+".html",
                                    Prime31.HTTPVerb.POST,
                                    delegate(string error, object obj)
                                    {

                                        UnityEngine.Debug.Log("graphRequest LEarn");
                                        if (error != null)
                                        {
                                            UnityEngine.Debug.Log("ERROR COGER DATOS" + error);
                                        }
                                        else
                                        {
                                            UnityEngine.Debug.Log("RESULT LOGGER");
                                            ResultLogger.logObject(obj);
                                        }
                                    }
                                );
								
								
                                if (!(this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
                                {
                                    RepintarPanelAttacks(NEXTATTACKF);
                                }
                            }

                            this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                            ActPanels++;
                            
                            VolverMenuUltimoAlert();
                            NewAttack = false;
                        }
                    }
                    UsersManager.guardaPlayerGamePref();
                }
                else if (AlertsNumber == 5)//LLAMO DESDE EQUIPOS A EVOLUCION DE PET
                {
                    // Reads the static target chosen when the panel was built: -1 means the pet in
                    // battle, any other value is an array position.
                    int Evoinarr = aRRnEXTeVO;
                    UnityEngine.Debug.Log(" Evolucion del Pet en Array : " + Evoinarr);




                    //Desde Equipo--------------------------------->->->
                    if (LlamadorAlertas == "MochilaPets")
                    {
                        // Evolution started from the bag: the pet at Evoinarr evolves, the panel's
                        // old and new pet images play their clips, and the pet's info is redrawn.
                        if (NewAttack == true)
                        {
						// EvoAntigua keeps the array position here.
						EvoAntigua =	Evoinarr;
                        UsersManager.Player.Pets[Evoinarr].setNextEvoFacebook();
                        int idpubevo = Evoinarr;

                        this.gameObject.transform.root.transform.Find("Alert/EvolPet").animation.Play("OldPetAlrt");
                        this.gameObject.transform.root.transform.Find("Alert/NextPet").animation.Play("OldPetFondo");

                        // The old pet clip plays once, and its color is reset to white.
                        this.gameObject.transform.root.transform.Find("Alert/EvolPet").animation.wrapMode = WrapMode.Once;
                        this.gameObject.transform.root.transform.Find("Alert/EvolPet").renderer.material.color = Color.white;

                      
							
										// The equip and info views are redrawn so they show the
										// evolved pet.
										EquipManager.infopet(ObjInUse);
										BiblioManager.PetInfoIndividual(ObjInUse, true, false);
                            NewAttack = false;
                        }
                       
                    }




                    //Desde la misma pantalla ------------------------------>
                    else if (Evoinarr == -1)
                    {
                        // In-battle evolution: both pets' ids are recorded before
                        // setNextEvoFacebook changes the current pet.
                        EvoAntigua = BattleManager.usuario.getCurrentPet().id_pet;
                        EvoAntiguaEnemy = BattleManager.Player2.getCurrentPet().id_pet;
                        // No evolution starts while the exit clip is running.
                        if (!this.gameObject.transform.parent.animation.IsPlaying("ExitNewAttack"))
                        {
                            if (NewAttack == true)
                            {

                                BattleManager.usuario.getCurrentPet().setNextEvoFacebook();

                                int idpubevo = BattleManager.usuario.getCurrentPet().id_pet;
                                this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                                // The battle image of the player's pet plays the old-pet clip
                                // once, together with the evolution sound.
                                GameObject petimg = GameObject.Find("viewbattlescene.currentpetimagen");
                                petimg.animation.Play("OldPet");
                                petimg.animation.wrapMode = WrapMode.Once;
                                SoundsManager.PlayEffect("Fxmp3/Evolucionar");

                                NewAttack = false;
                                // The evolution's animation ends with the event that passes the panel.
                                PasarAlertExpEvo();
                            }


                        }
                        // Saved on every click of the in-battle path.
                        UsersManager.guardaPlayerGamePref();
                    }
                    else//Llamo a la alerta DESDE LUCHANDO EN LA ULTIMA EVOLUCION
                    {
                        if (NewAttack == true)
                        {
                        // Evolution of a team member other than the current one: EvoAntigua keeps
                        // its array position.
                        EvoAntigua = Evoinarr;
                        UsersManager.Player.Pets[Evoinarr].setNextEvoFacebook();

                        int idpubevo = Evoinarr;

                        // Stores the position on the Button of the root's "Alert" child as
                        // LastIdPetEvolucion.
                        this.gameObject.transform.root.transform.Find("Alert").gameObject.GetComponent<Button>().LastIdPetEvolucion = Evoinarr;
                        this.gameObject.transform.root.transform.Find("Alert/EvolPet").animation.Play("OldPetAlrt");
                        this.gameObject.transform.root.transform.Find("Alert/NextPet").animation.Play("OldPetFondo");

                        this.gameObject.transform.root.transform.Find("Alert/EvolPet").animation.wrapMode = WrapMode.Once;
                        // Unlike the in-battle path, this one neither plays the panel's exit clip
                        // nor counts the dismissal.
                        this.gameObject.transform.root.transform.Find("Alert/EvolPet").renderer.material.color = Color.white;
                        NewAttack = false;
                        }
                    }


                    // The later panels are repainted and the game saved on every click of this
                    // panel, whichever path ran.
                    RepintarPanelAttacks();
                    UsersManager.guardaPlayerGamePref();
                }
                else if (AlertsNumber == 6)//LAST ALERT LEVEL UP!
                {
                    if (NewAttack == true)
                    {
                        // Last level-up panel: the battle objects are hidden, the dismissal is
                        // counted and the last-panel check runs before the level-up animation
                        // starts.
                        BattleManager.Hide_Objects_Battle(this.gameObject);
                        ActPanels++;
                        VolverMenuUltimoAlert();
                        // The player's battle image is kept in MiPet, so AnimNextLevel can replay
                        // the clip on the same pet later.
                        MiPet = GameObject.Find("viewbattlescene.currentpetimagen");
                        MiPet.animation.Play("SubirLevel");
                        // Level-up particles at the player's pet image, with no rotation.
                        Particulas.StateAnimation("SkillsUp", BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0, 0, 0));
                        NewAttack = false;
                        // Alert.NunPa is set to the total panel count.
                        Alert.NunPa = Npanels;
                        // The panel's exit animation ends with the event that removes it.
                        DeleteAlerts();
                    }
                }
                else if (AlertsNumber == 7)//ALERTCOMBATE
                {
                    // Combat panel: the blocker is found again and parked, and the panel plays its
                    // exit clip. This panel is not counted and has no one-shot guard.
                    BlockButtons = GameObject.Find("BlockBtn");
                    Vector3 BlockBtns = BlockButtons.transform.position;
                    BlockBtns.y = -200;
                    BlockButtons.transform.position = BlockBtns;
                    this.gameObject.transform.parent.animation.Play("ExitPanelesCombate");

                }
                else if (AlertsNumber == 8)//MOCHILA-------------> POSICION DE ARRAY
                {
                    if (NumPet != 0)
                    {
                        // The chosen pet is stored, and the bag marker is moved to this button's x
                        // and y while keeping its own z.
                        BattleManager.last_selected_pet_in_show_pets = NumPet;
                        GameObject SelctBag = GameObject.Find("BagBattle/BaseObjectsBattle/VerifBag");
                        Vector3 SelctingBag = SelctBag.transform.position;
                        SelctingBag.x = this.gameObject.transform.position.x;
                        SelctingBag.y = this.gameObject.transform.position.y;
                        SelctBag.transform.position = SelctingBag;
                    }
                    if (NumObjt != 0)
                    {
                        // At tutorial step 20, choosing an object counts as the expected press.
                        if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 20)
                        {
                            PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
                        }
                        BattleManager.last_selected_object_in_show_pets = NumObjt;
                        // The object is used only if the slot holds an object and its quantity is
                        // not zero. For example, NumObjt 3 reads Objetos[2].
                        if (BattleManager.usuario.Objetos[NumObjt - 1].Id != 0 && BattleManager.usuario.Objetos[NumObjt - 1].Quantity != 0)
                        {
                            // Passes the object id, the pet stored earlier and this object slot to
                            // BattleManager.
                            BattleManager.SelectionPetInBag(objeto.Id,(int)BattleManager.last_selected_pet_in_show_pets,(int)BattleManager.last_selected_object_in_show_pets, this.gameObject);
                        }
                    }

                }
                else if (AlertsNumber == 9)//ALERT CHANGE PET
                {
                    // Change-pet panel: ignored while its exit clip runs, and only slots 0 to 5
                    // are accepted.
                    if (!this.gameObject.transform.parent.animation.IsPlaying("ExitPanelesCombate") && IdChangePet < 6)
                    {
                        UnityEngine.Debug.Log("IDCHANGEPET<6");
                        // An id_pet of 0 marks an empty slot, so the click does nothing.
                        if (BattleManager.usuario.Pets[IdChangePet].id_pet != 0)
                        {
                            //Que el pet esté vivo
                            if (BattleManager.usuario.Pets[IdChangePet].PS > 0)
                            {

                                //Que no esté el pet activo
                                if (UsersManager.Player.currentpet != IdChangePet)
                                {
									 // Allowed change: the pet is alive and not already out.
									 // AutoPrint is set before either mode runs.
									 BattleManager.AutoPrint =true;
                                    if (BattleManager.tipozona == "multiplayer")
                                    {
                                        // Multiplayer: the pet is changed locally, its entry
                                        // effect plays, the panel is removed and the blocker
                                        // parked before the other side is told.
                                        BattleManager.usuario.changePet(IdChangePet);
                                        BattleManager.usuario.getCurrentPet().ShowEntradaEffect();
                                        Debug.Log("CHAGEPETNUEVOCLONE" + GameObject.Find("ChangePetNuevo(Clone)"));
                                        UnityEngine.Object.Destroy(GameObject.Find("ChangePetNuevo(Clone)"));

                                         BlockButtons = GameObject.Find("BlockBtn");
                                        Vector3 BlockBtns = BlockButtons.transform.position;
                                        BlockBtns.y = -200;
                                        BlockButtons.transform.position = BlockBtns;
                                        if (ClikIs == true)
                                        {
                                            Debug.Log("CLICK IS");
                                            Debug.Log("ENVIO CHANGE PET " + ClikIs);
                                            Debug.Log("BattleManager.nextattack2" + BattleManager.nextattack2);

											
											
                                            // The same message is sent in both cases. A pending
                                            // enemy attack (nextattack2 not -1) moves the battle
                                            // on to "attacknow22"; without one, the state becomes
                                            // "AtaqueDespuesDeCambiaPet" and the buttons are
                                            // blanked.
                                            if (BattleManager.nextattack2 != -1)
                                            {
												 Debug.Log("ENVIO CHANGE PET Y SI HABIA RECIBIDO ATAQUE");
												 // Message format: "ChangePet", the player's
												 // multiplayer id, the new slot and a true/false
												 // flag, separated by '|'.
												 string SendChangePetData = ("ChangePet|" + BattleManager.usuario.identificador_mutiplayer + "|" + IdChangePet +"|true");
                                                 BattleManager.SendMessageMultiplayer(SendChangePetData);
                                                 BattleManager.estado = "attacknow22"; 
												
												 
                                            }
											else{												
												  Debug.Log("ENVIO CHANGE PET Y NO HABIA RECIBIDO ATAQUE");
												  string SendChangePetData = ("ChangePet|" + BattleManager.usuario.identificador_mutiplayer + "|" + IdChangePet+"|true");
                                                  BattleManager.SendMessageMultiplayer(SendChangePetData);
												  BattleManager.estado = "AtaqueDespuesDeCambiaPet";															
                                                  BattleManager.setblankbuttons();
											}
                                        }
                                        else
                                        {
											Debug.Log("DIFERENTE DE CLICKIS");
                                            // A change with ClikIs false ends in "false" and
                                            // returns the battle to choosing.
                                            string SendChangePetData = ("ChangePet|" + BattleManager.usuario.identificador_mutiplayer + "|" + IdChangePet+"|false");
                                            BattleManager.SendMessageMultiplayer(SendChangePetData);
                                            BattleManager.estado = "escogiendo"; 
                                        }
                                        // Runs after every multiplayer change, whichever message
                                        // was sent.
                                        BattleManager.setbuttons();

                                    }
                                    else
                                    {
										 
										
                                        // Single player: the same local change, panel removal and
                                        // blocker parking, with no message sent.
                                        BattleManager.usuario.changePet(IdChangePet);
                                        BattleManager.usuario.getCurrentPet().ShowEntradaEffect();
                                        UnityEngine.Object.Destroy(GameObject.Find("ChangePetNuevo(Clone)"));

                                        BlockButtons = GameObject.Find("BlockBtn");
                                        Vector3 BlockBtns = BlockButtons.transform.position;
                                        BlockBtns.y = -200;
                                        BlockButtons.transform.position = BlockBtns;
                                        // With ClikIs set, the enemy answers the change: it picks
                                        // a random attack and the state becomes "attacknow22".
                                        if (ClikIs == true)
                                        {
                                            int ataquerand = BattleManager.Player2.getCurrentPet().getRandAttack();
                                            BattleManager.nextattack2 = ataquerand;
                                            BattleManager.estado = "attacknow22";
                                        }
                                    }

                                }
                                else {
                                    // The chosen pet is already in battle.
                                    Alert.showAlert(IdiomaManager.GetText("YaEstaBatalla"));
                                }

                            }
                            else
                            {
                                // The chosen pet has no PS left.
                                Alert.showAlert(IdiomaManager.GetText("MascotaMuerta"));
                            }
                        }
                    }
                }
                else if (AlertsNumber == 10)//ALERTAS CAPTURA
                {
                    // Capture panel: one dismissal is counted. The capture manager is told the
                    // panel is gone, and UltimaZona is reset to -1.
                    if (!this.gameObject.transform.parent.animation.IsPlaying("ExitNewAttack") && NewAttack == true)
                    {

                        this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                        CaptureManager.AlertPanelOut = true;
                        ActPanels++;
                        UsersManager.UltimaZona = -1;
                        VolverMenuUltimoAlert();
                        NewAttack = false;
                    }
                }
                else if (AlertsNumber == 11)//Contador Habilidades PANEL NUEVO 5 ATAQUES
                {

                    // Fifth learn-attack variant; addAttack receives 4 as its second argument, and
                    // the share prompt always uses the camera position.
                    if (!this.gameObject.transform.parent.animation.IsPlaying("ExitNewAttack"))
                    {
                        if (NewAttack == true)
                        {
                            //NEXTATTACKF  -1 ES MAQUINA
                            if ((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF == -1)
                            {
                                // The current battle pet learns the attack with the second
                                // argument 4.
                                BattleManager.usuario.getCurrentPet().addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,4);
                                Vector3 Posiss = Camera.mainCamera.transform.position;
                                Posiss.z = 1;
                                Alert.AlertFbPublicar("Ataque", (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, Posiss,BattleManager.usuario.currentpet);
								
								int learnattack = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
								
								
                                    // The same Graph API post for the current pet.
                                    Facebook.instance.graphRequest("/me/adventureofpeltadex:learn?attack=http://www.petgames.example/peltadex2/attack-"+learnattack+".html&level="+BattleManager.usuario.getCurrentPet().level+"&terapet=http://www.petgames.example/peltadex2/pet-"+BattleManager.usuario.getCurrentPet().id_pet+".html",
                                    Prime31.HTTPVerb.POST,
                                    delegate(string error, object obj)
                                    {

                                        UnityEngine.Debug.Log("************graphRequest LEarn");
                                        if (error != null)
                                        {
                                            UnityEngine.Debug.Log("ERROR COGER DATOS" + error);
                                        }
                                        else
                                        {
                                            UnityEngine.Debug.Log("RESULT LOGGER");
                                            ResultLogger.logObject(obj);
                                        }
                                    }
                                );
								
								
								
								
								
                                // Unlike the other variants, this one passes -1 explicitly when
                                // repainting the later panels.
                                RepintarPanelAttacks(-1);
                            }
                            else
                            {
								UnityEngine.Debug.Log("NewAttack : ___________________ " + (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack);
                                UnityEngine.Debug.Log(" ************** Posicion en Array : " + (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF);

                                // Array position of the learning pet.
                                int NxF = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF;
                                pet petpub;
                                if ((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
                                {
                                    UsersManager.Player.Pets[NxF].addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,4);
                                    petpub = UsersManager.Player.Pets[NxF];
                                }
                                else
                                {
                                    BattleManager.usuario.Pets[NxF].addAttack((this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, 4);
                                    petpub = BattleManager.usuario.Pets[NxF];
                                }
                                Vector3 Posiss = Camera.mainCamera.transform.position;
                                Posiss.z = 1;
								

								


                                Alert.AlertFbPublicar("Ataque", (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack, Posiss,NxF);
								
								int learnattack = (this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
								
								
                                    Facebook.instance.graphRequest("/me/adventureofpeltadex:learn?attack=http://www.petgames.example/peltadex2/attack-"+learnattack+".html&level="+petpub.level+"&terapet=http://www.petgames.example/peltadex2/pet-"+petpub.id_pet+".html",
                                    Prime31.HTTPVerb.POST,
                                    delegate(string error, object obj)
                                    {

                                        UnityEngine.Debug.Log("************graphRequest LEarn");
                                        if (error != null)
                                        {
                                            UnityEngine.Debug.Log("ERROR COGER DATOS" + error);
                                        }
                                        else
                                        {
                                            UnityEngine.Debug.Log("RESULT LOGGER");
                                            ResultLogger.logObject(obj);
                                        }
                                    }
                                );
								
								
								
								
                                if (!(this.gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
                                {
                                    RepintarPanelAttacks(NEXTATTACKF);
                                }

                            }
                            
                            this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                            ActPanels++;
                            
                            VolverMenuUltimoAlert();
                            NewAttack = false;
                        }
                    }
                    UsersManager.guardaPlayerGamePref();
                }
                else if (AlertsNumber == 12)//ALERTAS DINERO-----------DINERO----------
                {
                    // Money panel: the coin effect is removed if present, and a "NewDinero(Clone)"
                    // panel also tells the capture manager the panel is out.
                    if (NewAttack == true)
                    {
                        GameObject GameObjeto = GameObject.Find("Monedas(Clone)");
                        if (GameObjeto != null)
                        {
                            UnityEngine.Object.Destroy(GameObjeto);
                        }
                        if (this.gameObject.name == "NewDinero(Clone)")
                        {
                            CaptureManager.AlertPanelOut = true;
                        }
                        this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                        // The exit animation ends with the event that passes the panel and destroys it.
                        gameObject.SendMessage("ExitPanelMoney");
                        NewAttack = false;
                        // Nothing is counted here; the panel's exit event does that.
                        Alert.NunPa = Npanels;



                    }
                }
                else if (AlertsNumber == 13)//ALERTA DINERO EN CAPTURA
                {
                    // During capture the coin effect is left in place and the capture manager is
                    // always signalled.
                    if (JuegoManager.Pantalla != "Captura")
                    {
                        //Es un dinero normal
                        if (NewAttack == true)
                        {
                            // Outside capture: the coin effect is removed, the panel exits and the
                            // dismissal is counted.
                            GameObject GameObjeto = GameObject.Find("Monedas(Clone)");
                            if (GameObjeto != null)
                            {
                                UnityEngine.Object.Destroy(GameObjeto);
                            }
                            if (this.gameObject.name == "NewDinero(Clone)")
                            {
                                CaptureManager.AlertPanelOut = true;
                            }
                            this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                            ActPanels++;
                            VolverMenuUltimoAlert();
                            NewAttack = false;
                            Alert.NunPa = Npanels;



                        }
                    }
                    else
                    {
                      
                        if (NewAttack == true)
                        {
                            // In capture the coin effect stays, the dismissal is counted and the
                            // capture manager is told.
                            this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                            ActPanels++;
                            VolverMenuUltimoAlert();
                            Alert.NunPa = Npanels;
                            CaptureManager.AlertPanelOut = true;
                            NewAttack = false;
                        }
                    }

                }
                else if (AlertsNumber == 14)//ALERTA SUBIDA DE PUNTOS O ATAQUE
                {

                    // Points or attack notice: the panel exits and the game saves, but no
                    // dismissal is counted.
                    this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                    NewAttack = false;
                    UsersManager.guardaPlayerGamePref();
                }
                else if (AlertsNumber == 15)//ALERTA DE HISTORIA
                {
                    // Story panel: the panel exits, then the share prompt for the story object
                    // HistoriaManager.ObjTmpH appears on the adventure screen.
                    this.gameObject.transform.parent.animation.Play("ExitNewAttack");
                    NewAttack = false;

                    Vector3 Posiss = JuegoManager.Aventura_Position;
                    Posiss.z = 1;
                    Alert.AlertFbPublicar("Objeto", HistoriaManager.ObjTmpH, Posiss,-1);
                    UsersManager.guardaPlayerGamePref();
                }
            }

            //BOTON LLAVE EN TIENDA.
            if (this.gameObject.tag == "BotonLlaveTienda")
            {
                // A key button sends the player to the shop in purchase mode with the zone keys
                // section drawn.
                JuegoManager.Pantalla = "Comprando";
                ObjectsManager.dibujarBaseShop("Nulo", 221.3f, 0);
                SoundsManager.PlayEffect("beepz");

                // The zones are removed and camera dragging stopped before the shop opens.
                ZonesManager.borrarZonas();

                JuegoManager.StopDragCamera();
                JuegoManager.Camdrag = false;
                ObjectsManager.dibujarBaseShop("Zone Keys", 0, 226);

				// The key object is found by name using ObjectsManager.NumLlave.
				GameObject GObjetoKey = GameObject.Find("OBJETOSBACKPACK" + ObjectsManager.NumLlave);
				
                ((GObjetoKey.transform)).gameObject.SendMessage("OnMouseDown");


                // The camera then moves to the shop.
                JuegoManager.MoveCamera(JuegoManager.Tienda_Position, 5);
            }



            if (this.gameObject.tag == "EquipMochila")
            {
                // Works only on the equip screen. Both buttons first store the team with
                // GrabarMisPets, so the bag works on current pet data.
                if (JuegoManager.Pantalla == "Equip")
                {
                    BiblioManager.DeshabilitarBiblioteca();

                    //Si va desde atacar llamo un packete para coger datos de mis pets y guardarlos.
                    if (Buttons == 1)
                    {
                        EquipManager.GrabarMisPets();
                        //Llamo a la mochila y cambio de apartado.
                        JuegoManager.DrawMochila();
                        MochilaManager.CambiarApartado("OutGame");
                        JuegoManager.Pantalla = "EquipMochila";
                        Camera.main.transform.position = new Vector3(JuegoManager.Mochila_Position.x, JuegoManager.Mochila_Position.y, 0f);
                        SoundsManager.PlayEffect("beepz");
                    }
                    else if (Buttons == 2)
                    {
                        // A pet that already holds an object gets the swap alert, showing the pet
                        // and its current object.
                        if (TieneObjeto)
                        {
                            //En el caso que tenga el objeto lo vuelvo a pasar al array y cargo para guardalo cuando pulse salir.
                            EquipManager.GrabarMisPets();
                            //Llamo a la mochila y cambio de apartado.
                            JuegoManager.DrawMochila();
                            MochilaManager.CambiarApartado("Equipar");
                            JuegoManager.Pantalla = "EquipMochila";
                            Camera.main.transform.position = new Vector3(JuegoManager.Mochila_Position.x, JuegoManager.Mochila_Position.y, 0f);
                            SoundsManager.PlayEffect("beepz");
                            Alert.ShowAlertCambiarObjeto(EquipManager.misPets[ObjInUse], EquipManager.misPets[ObjInUse].ObjetoPet.Id, EquipManager.misPets[ObjInUse].ObjetoPet, string.Empty);
                        }
                        else
                        {
                            //Coger datos de mis pets y guardarlo en Array. De esta manera se guardaran los datos que pueda haber gastado en habilidades etc.
                            EquipManager.GrabarMisPets();
                            //Llamo a la mochila y cambio de apartado.
                            JuegoManager.DrawMochila();
                            MochilaManager.CambiarApartado("Equipar");
                            JuegoManager.Pantalla = "EquipMochila";
                            Camera.main.transform.position = new Vector3(JuegoManager.Mochila_Position.x, JuegoManager.Mochila_Position.y, 0f);
                            SoundsManager.PlayEffect("beepz");
                        }
                    }
                }

            }



            if (this.gameObject.tag == "BotonUsarObjeto")//Botón usar el objeto en Mochila
            {
                // Works only from the bag opened through equip or from the equip screen itself.
                if (JuegoManager.Pantalla == "EquipMochila" || JuegoManager.Pantalla == "Equip") {
                    // At tutorial step 27, using an object counts as the expected press.
                    if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 27)
                    {
                        PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
                    }
                    UnityEngine.Debug.Log("Objeto en Uso---------------------------- = " + IdObject);
                    //Objeto que va a manejar la mochila. Obtengo la informacion del pet que esta consultando
                    ObjInt = ObjInUse;

                    // Applies the object IdObject to the pet at ObjInt, then rebuilds the equip
                    // screen and that pet's info so the effect shows.
                    UsersManager.Player.Pets[ObjInt].UsarObjetoOutGame(IdObject);

                    EquipManager.BorrarEquipo();
                    EquipManager.DrawPetsEquip();
                    EquipManager.infopet(ObjInt);

                    // Closes the object dialog with its exit clip.
                    transform.parent.gameObject.animation.Play("ExitNewAttack2");
                }

            }
        }
    }
    // Fin boton----------------------------------------------------------------->

    public void LasAlertActive()
    {
        // Runs only when exactly one panel is left. For example, with Npanels 4 and ActPanels 3,
        // the counter becomes 4, the end check runs and the last level-up panel is destroyed.
        if (ActPanels == Npanels-1)
        {
            ActPanels++;
            VolverMenuUltimoAlert();
            Alert.NunPa = Npanels;
            //PANEL ANIMACION LEVELUP 
            GameObject PanelDestroyLast = GameObject.Find("NewLastAlert(Clone)");
            UnityEngine.Object.Destroy(PanelDestroyLast);
        }
    }

    /// <summary>
    /// Makes children "Texto_0" to "Texto_14" fully transparent, skipping any that are missing, so
    /// they can be faded in later.
    /// </summary>
    public void TextAlpha()
    {
        // 15 is the highest number of text children checked; names beyond "Texto_14" are never
        // touched.
        for (int i = 0; i < 15; i++)
        {
            if (this.gameObject.transform.Find("Texto_" + i) != null)
            {
                Color alpha = this.gameObject.transform.Find("Texto_" + i).renderer.material.color;
                alpha.a = 0.0f;
                this.gameObject.transform.Find("Texto_" + i).renderer.material.color = alpha;
            }
        }
    }

    /// <summary>
    /// Starts the text animation on each "Texto_" child and gives each its own index as Cuenta, so
    /// child 3 gets 3.
    /// </summary>
    public void AnimaTextos()
    {
        for (int i = 0; i < 15; i++)
        {   
            if (this.gameObject.transform.Find("Texto_" + i) != null)
            {
                this.gameObject.transform.Find("Texto_" + i).GetComponent<AnimTextos>().Cuenta = i;
                this.gameObject.transform.Find("Texto_" + i).GetComponent<AnimTextos>().ActiveAnimation = true;
            }
        }
    }

    /// <summary>
    /// Shows the default shop page only if it is not already there. Old sprites are removed first,
    /// then the prefab is created at the shop position.
    /// </summary>
    public void ShowDefaultShop()
    {
        if (GameObject.Find("ObjTienda2") == null)
        {
            ObjectsManager.DeleteSprites(7);
            Elementos = (GameObject)Resources.Load("Tienda/PrefabObj/ObjTienda2");
            Objetos = (GameObject)UnityEngine.Object.Instantiate(Elementos, new Vector3(JuegoManager.Tienda_Position.x, JuegoManager.Tienda_Position.y, 14), Quaternion.Euler(90, 180, 0));
            // Renamed because Unity adds "(Clone)" to instantiated objects; the plain name lets
            // the check above find this copy next time.
            Objetos.name = "ObjTienda2";
            SoundsManager.PlayEffect("beepz");

        }
    }


    public void AnimarTextoLevel()
    {
        // Starts the animation of the "Texto_Level" child only.
        this.gameObject.transform.Find("Texto_Level").GetComponent<AnimTextos>().ActiveAnimation = true;
    }
    public void AnimarTextoCoins()
    {
        // Starts the animation of the "Texto_1" child only.
        this.gameObject.transform.Find("Texto_1").GetComponent<AnimTextos>().ActiveAnimation = true;
    }


    /// <summary>
    /// Counts one dismissal. If the parent is the last level-up panel it is destroyed, and then the
    /// end check runs.
    /// </summary>
    public void PasarAlertExp()
    {
        //Metodo que incrementa el ContadorAlertas y posteriormente volver a comprobarlo
        ActPanels++;
        if (this.transform.parent.gameObject.name == "NewLastAlert(Clone)")
        {
            // Destroy takes effect at the end of the frame, so VolverMenuUltimoAlert below still
            // runs normally.
            UnityEngine.Object.Destroy(this.transform.parent.gameObject);
        }
        VolverMenuUltimoAlert();
        Alert.NunPa = Npanels;
    }

    /// <summary>
    /// Like PasarAlertExp, but it also plays the panel's exit clip. The in-battle evolution of
    /// AlertsNumber 5 calls it directly.
    /// </summary>
    public void PasarAlertExpEvo()
    {

        //Metodo que incrementa el ContadorAlertas y posteriormente volver a comprobarlo
        this.gameObject.transform.parent.animation.Play("ExitNewAttack");
        ActPanels++;
        if (this.transform.parent.gameObject.name == "NewLastAlert(Clone)")
        {
            UnityEngine.Object.Destroy(this.transform.parent.gameObject);
        }
        VolverMenuUltimoAlert();
        Alert.NunPa = Npanels;

    }


    /// <summary>
    /// Counts one dismissal and runs the end check, with nothing destroyed and no animation played.
    /// </summary>
    public void PasarAlertExpEnemy()
    {
        ActPanels++;
        VolverMenuUltimoAlert();
        Alert.NunPa = Npanels;
    }


    /// <summary>
    /// The shared full-screen button blocker, found by the name "BlockBtn". Raised to y = -3.5 it
    /// blocks input; parked at y = -200 it lets clicks through.
    /// </summary>
    private static GameObject BlockButtons;
    /// <summary>
    /// Replays the level-up clip on MiPet: the mirrored clip for the enemy image, the normal clip
    /// otherwise, plus particles at its position. MiPet must already be set.
    /// </summary>
    public void AnimNextLevel()
    {
        Debug.Log("MiPet"+ MiPet);
        if (MiPet.name == "viewbattlescene.enemyimagen")
        {
            MiPet.animation.Play("SubirLevel_Invert");
        }
        else
        {
            MiPet.animation.Play("SubirLevel");
        }
        Particulas.StateAnimation("SkillsUp", MiPet.transform.position, Quaternion.Euler(0, 0, 0));
    }
}

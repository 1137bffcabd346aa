using System;
using System.Text;
using UnityEngine;

/// <summary>
/// Singleton UsersManager gestiona toda la informacion de datos de los usuarios y nos proporciona todos los metodos que interactuaran con cualquier acceso que queramos hacer con los datos.
//Guardar, Comprobar carga de usuario, Asignar mascotas iniciales, etc...
/// </summary>
public class UsersManager : MonoBehaviour
{

    /// <summary>
    /// Instacia del shindleton.
    /// </summary>
    private static UsersManager usersmanager = null;

    /// <summary>
    /// User Player es usuario que ha jugado el ultimo. Player = el usuario actual, el jugador que esta jugando.
    /// </summary>
    public static User Player = null;

    /// <summary>
    /// flytoUser. La camara se ha de mover a la posicion del usuario.
    /// </summary>
    public static bool flytoUser = false;

    /// <summary>
    /// Usernew. Nuevo Usuario Creado.
    /// </summary>
    public static bool Usernew = false;

    /// <summary>
    /// Clickon. Se ha hecho click.
    /// </summary>
    public static bool clickon = false;

    /// <summary>
    /// Mascotas del Usuario
    /// </summary>
    public static pet pet1 = null; public static pet pet2 = null; public static pet pet3 = null; public static pet pet4 = null; public static pet pet5 = null; //Pets to user


    //--------------------- Malos
    /// <summary>
    /// Malos propios del programa no del usuario. Crear objeto Malo llamando a este metodo.
    /// </summary>
    private static pet newpetMalo = null; //Pets Finales --Defensa del gimmick



    /// <summary>
    /// Ultima Zona visitada. Cuando un usuario vuelve de un combate se lleva a esta zona.
    /// </summary>
    public static int UltimaZona = -1; //Ultima Zona Jugada


    /// <summary>
    /// Stm. Activa el contador.
    /// </summary>
    private static bool Stm = false;
    
    /// <summary>
    /// Stmc. Contador variable.
    /// </summary>
    private static int Stmc = 0;



    //--------------------------------------------------------

    /// <summary>
    /// Enemigos finales.
    /// </summary>
    public static string[] EnemigosFinales = new string[36];

    /// <summary>
    /// Carga usuario en el juego. Especial inicio.
    /// Creamos el usuario y cargamos los malos de cada zona.
    /// </summary>
    public static void LoadUsersManager()
    {

        // LoadUsersManager must run before any CreatePlayer2 or CargarCadenaEnemigoFinal call,
        // because EnemigosFinales slots stay null until filled here and Split on a null entry
        // throws.
        Player = new User();

        // Each entry is "team,field1,...,field7": the team is pets joined by '#', each pet
        // "id:level" or "id:level:objectId". Zones 0, 16-29 and 32-35 are never filled here.
        CargarMalo(30, "181:1:52,001,2,10,11,0,0,0");
        CargarMalo(31, "57:3:70,001,3,65,65,66,66,0");

        // Zone ids in this block are not in order; 1 and 3 are single-pet teams, while the good
        // and bad zones below hold two or three pets.
        CargarMalo(1, "45:5:169,002,3,12,15,16,17,0");
        CargarMalo(3, "166:11:53,001,3,18,18,19,20,0");

        //Good Zone 5 6 7 8
        CargarMalo(2, "159:14:71#135:15:85,001,2,21,21,22,22,0");
        CargarMalo(4, "197:20:70#166:20:85,001,3,23,24,25,25,0");
        CargarMalo(5, "74:20:229#140:20:217,002,2,26,26,27,27,0");
        CargarMalo(6, "221:23:217#165:23:218,001,0,28,28,29,29,0");
        CargarMalo(7, "259:25:209#294:24:254,002,2,30,31,32,32,0");
        CargarMalo(8, "168:24:106#136:35:44,003,2,67,68,69,69,0");


        //Bad Zone 9 10 11 12 13 14 15
        CargarMalo(9, "282:23:88#287:27:116,001,2,33,34,0,0,0");
        CargarMalo(10, "171:26:115#171:27:96,001,2,35,35,36,37,0");
        CargarMalo(11, "178:29:84#277:29:91,001,3,38,39,0,0,0");
        CargarMalo(12, "99:29:134#170:30:214#151:28:213,001,3,40,41,0,0,0");
        CargarMalo(13, "173:33:221#209:35:193#170:34:218,001,3,43,45,46,47,0");
        CargarMalo(14, "286:38:202#249:38:45#179:38:109,001,2,48,51,52,52,0");
        CargarMalo(15, "124:41:40#153:41:142#180:40:101,001,0,53,54,55,56,0");
    }

    /// <summary>
    /// Overwrites any earlier string in that slot; an id outside 0..35 throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static void CargarMalo(int IdArrayEnemigos, string StringMalos)
    {
        EnemigosFinales[IdArrayEnemigos] = StringMalos;
    }

    /// <summary>
    /// Creates the player2. Metodo para crear malos propios
    /// </summary>
    /// <returns>The player2.</returns>
    /// <param name="IdZona">Identifier zona.</param>
    public static User CreatePlayer2(int IdZona)
    {

        //Players
        User player2 = new User();

        // Only the first comma field (the team) is read here; the remaining fields are left to
        // callers of CargarCadenaEnemigoFinal.
        string StringT = EnemigosFinales[IdZona];

        int i = 0;
        int levelTotal = 0;
        int expTotal = 0;
        int ExpjugadorNecesaria = 0;

        // Split(","[0]) passes the char ','; the same idiom below splits on '#' and ':'. For
        // "159:14:71#135:15:85,..." this yields two pets, 159 at level 14 with object 71 and 135
        // at level 15 with object 85.
        string[] Temp = StringT.Split(","[0]);
        string TempString = Temp[0];
        string[] Temp2 = TempString.Split("#"[0]);

        foreach (string TempC in Temp2)
        {

            // Temp3[0] is the pet id and Temp3[1] the level, applied to both stats and attacks;
            // int.Parse throws on a malformed number.
            string[] Temp3 = TempC.Split(":"[0]);

            // This new pet is replaced on the next line by whatever DameMascota returns.
            newpetMalo = new pet();


            newpetMalo = PetsManager.DameMascota(int.Parse(Temp3[0]));
            newpetMalo.SetLevelAndExpWild(int.Parse(Temp3[1]));
            newpetMalo.setAttacksPetLevel(int.Parse(Temp3[1]));

            // The object id is optional; without it the pet gets an empty Objeto.
            if (Temp3.Length > 2)
            {
                newpetMalo.ObjetoPet = ObjectsManager.GetObject(int.Parse(Temp3[2]));
            }
            else
            {
                newpetMalo.ObjetoPet = new Objeto();
            }

            // These totals and the counter i are computed but never returned or stored.
            expTotal += newpetMalo.exp_base;
            levelTotal += newpetMalo.level;

            // Example: a level 14 pet with exp_base 50 adds 700.
            ExpjugadorNecesaria += newpetMalo.exp_base * newpetMalo.level;


            player2.addPet(newpetMalo);


            i++;
        }

        return player2;

    }

    /// <summary>
    /// Returns all comma fields of the zone string, with the team text at index 0.
    /// </summary>
    public static string[] CargarCadenaEnemigoFinal(int IdZona) {
        Debug.Log("IdZona" + IdZona);
        string StringT = EnemigosFinales[IdZona];

        string[] Temp = StringT.Split(","[0]);
        return Temp;
    }

    /// <summary>
    /// Anadirs the datos.
    /// </summary>
    private static void AnadirDatos()
    {

        // These values are local to AnadirDatos and do not affect new players created by
        // Savegamenewuser.
        int LvInit = 100;
        int ExpInit = 100;
        int Vind = 849;
        int id_pet1 = 217;

        pet temp = new pet();


        temp = PetsManager.DameMascota(171);
        temp.SetLevelAndExp(LvInit);
        temp.setAttacksPetLevel(LvInit);
        temp.DameUnColor();
        Player.addPet(temp);


        temp = new pet();


        temp = PetsManager.DameMascota(198);
        temp.SetLevelAndExp(LvInit);
        temp.setAttacksPetLevel(LvInit);
        temp.DameUnColor();
        Player.addPet(temp);

        temp = new pet();


        temp = PetsManager.DameMascota(233);
        temp.SetLevelAndExp(LvInit);
        temp.setAttacksPetLevel(LvInit);
        temp.DameUnColor();
        Player.addPet(temp);

        temp = new pet();


        temp = PetsManager.DameMascota(182);
        temp.SetLevelAndExp(LvInit);
        temp.setAttacksPetLevel(LvInit);
        temp.DameUnColor();
        Player.addPet(temp);

        temp = new pet();


        temp = PetsManager.DameMascota(69);
        temp.SetLevelAndExp(LvInit);
        temp.setAttacksPetLevel(LvInit);
        temp.DameUnColor();
        Player.addPet(temp);

        // Replaces whatever addPet placed at slot 0 with pet 217. ExpInit is used as the level
        // here.
        Player.Pets[0] = PetsManager.DameMascota(id_pet1);
        Player.Pets[0].SetLevelAndExp(ExpInit);
        Player.Pets[0].setAttacksPetLevel(ExpInit);

        Player.victorias = Vind;
        Player.dinero = 70000;

        Player.AddObject(1);

    }

    /// <summary>
    /// Gets the usersmanager.
    /// </summary>
    private static void getUsersManager()
    {
        // Unity does not support creating a MonoBehaviour with new.
        if (usersmanager == null)
        {
            usersmanager = new UsersManager();
        }
    }

    /// <summary>
    /// Gets the player.
    /// </summary>
    /// <returns>The player.</returns>
    public static User getPlayer()
    {
        return Player;
    }

    /// <summary>
    /// Sets the player.
    /// </summary>
    /// <returns>The player.</returns>
    /// <param name="newPlayer">New player.</param>
    public static void setPlayer(User newPlayer)
    {
        Player = newPlayer;
        // setPlayer expects a non-null user, since DebugUser is called on it straight away.
        Player.DebugUser();
    }

    /// <summary>
    /// Guardars the player game pref. Metodo guardar.
    /// </summary>
    /// <returns>The player game pref.</returns>
    public static void guardaPlayerGamePref()
    {
        Player.SaveDataGamePrefs();
    }

    /// <summary>
    /// Cargas the player game pref. Metodo cargar.
    /// </summary>
    /// <returns><c>true</c>, if player game pref was cargaed, <c>false</c> otherwise.</returns>
    public static bool cargaPlayerGamePref()
    {
        // Returns true only when User.LoadDataGamePrefs reports success.
        if (Player.LoadDataGamePrefs() == true)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Previene un error poniendo una informacion basica si usuario no estuviera guardado.Comprueba si existe el usuario. Metodo que lanza la prueba. UserExist.
    /// </summary>
    public static void UserExist()
    {
        // Rebuilds Player as an empty User and refills the enemy table before the saved game is
        // checked.
        LoadUsersManager();

        // A save counts as present only if the key exists and holds a non-empty string.
        if (PlayerPrefs.HasKey("MascotasTerapets") && PlayerPrefs.GetString("MascotasTerapets") != string.Empty)
        {
            Loadgameuser();
        }
        else
        { //Nuevo Usuario - New User
            Vector3 pos = new Vector3(-70f, 0, 15.6f);

            Debug.Log("||||||||||||Usuario No existe");

            // The same position is used for the customize screen and, with z changed to 1, for the
            // alert.
            PersonajesManager.MostrarCustomize(pos);
            // The login prompt appears only when EstaFacebookActivoAhora is false; the choice
            // between the two prompts then depends on EstaFacebookActivo.
            if (!FacebookManager2.EstaFacebookActivoAhora())
            {
                if (FacebookManager2.EstaFacebookActivo())
                {
                    pos.z = 1f;
                    string textcoin = IdiomaManager.GetText("JugarSolo");
                    Alert.AlertFbInicio(2, pos, true, textcoin, false);
                }
                else
                {
                    pos.z = 1;

                    string textcoin = IdiomaManager.GetText("ConsigueAcceso");
                    Alert.AlertFbInicio(1, pos, true, textcoin, false);

                }
            }

            // Tells other code to move the camera to the new-player area.
            flytoUser = true; //Flyto User - Camera Moving to Position

        }

    }

    /// <summary>
    /// New User pets.
    /// </summary>
    public static void NuevoUserPets()
    {
        //Creamos las mascotas

        pet1 = new pet();
        // The four starter choices are pet ids 1, 5, 9 and 13. Each one is drawn with its own
        // placement values for the selection screen.
        pet1 = PetsManager.DameMascota(1);
        pet1.DrawSpriteFirstPet(4.216824f, 1.26612f, 2.2f, 73.4f, 270, 90, 0.4067f, 0.53668f);

        pet2 = new pet();
        pet2 = PetsManager.DameMascota(5);
        pet2.DrawSpriteFirstPet(-3.91279f, 1.57079f, 2.4f, 76.712f, 90, 270, 0.41059f, 0.5476f);

        pet3 = new pet();
        pet3 = PetsManager.DameMascota(9);
        pet3.DrawSpriteFirstPet(-6.0054f, -1.1451f, 2f, 72.12211f, 90, 270, 0.383199f, 0.5183f);

        pet4 = new pet();
        pet4 = PetsManager.DameMascota(13);
        pet4.DrawSpriteFirstPet(0.34563f, 2.07806f, 2.3f, 90, 180, 0, 0.405f, 0.52f);
    }
    /// <summary>
    /// Update this instance.
    /// </summary>
    public static void Update()
    {

        // Clicks are only accepted while no camera move is running and the camera x is strictly
        // between 20 and 25, the new-player screen.
        if (JuegoManager.Move == false)
        { //al comprobar que no se ha realizado un movimiento nos comprueba el click

            if (Camera.main.transform.position.x > 20)
            {
                if (Camera.main.transform.position.x < 25)
                {
                    if (Input.GetMouseButtonDown(0))
                    {
                        RaycastHit hit;

                        //creamos el rayo
                        Ray ray;
                        ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                        //si el rayo impacta con una mascota guardamos el nuevo usuario
                        if (Physics.Raycast(ray, out hit, 100))
                        {
                            // Collider names hold a pet id. The two named UI objects are excluded
                            // so they do not start a save. Any other name that is not numeric
                            // makes int.Parse throw.
                            if (hit.collider.gameObject.name != string.Empty &&
                            hit.collider.gameObject.name != "NuevoUsuarion" && hit.collider.gameObject.name != "Idiomas")
                            {
                                Savegamenewuser(int.Parse(hit.collider.gameObject.name));
                                DesafiosManager.CheckCapture(Player.getnumberDistincPets());
                                Stm = true;
                                clickon = false;
                            }

                        }
                    }

                    // After a pick, the camera waits just over 200 Update calls before flying to
                    // the menu, so the delay depends on frame rate.
                    if (Stm == true)
                    {
                        Stmc++;
                        if (Stmc > 200)
                        {
                            JuegoManager.MoveCamera(JuegoManager.Menu_Position, 5);
                            Stmc = 0;
                            Stm = false;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Savegamenewuser. Guarda un nuevo usuario.
    /// </summary>
    /// <param name="id_masc">Identifier masc.</param>
    public static void Savegamenewuser(int id_masc)
    {
        //Guardar info en el Usermanager

        int lv = JuegoManager.level_in_start;
        pet petinit = new pet();
        petinit = PetsManager.DameMascota(id_masc);
        petinit.SetLevelAndExp(lv);
        petinit.setAttacksPetLevel(lv);

        // This gives an even split, about 50% each: values 0..4999 give Sexo 1 and values
        // 5000..9999 give Sexo 2.
        int sxe = UnityEngine.Random.Range(0, 10000);
        if (sxe < 5000) { petinit.Sexo = 1; }
        else { petinit.Sexo = 2; }

        User nuevoUser = new User();

        nuevoUser.victorias = 0;
        nuevoUser.combates = 0;

        nuevoUser.addPet(petinit);

        //Guardamos toda la info en el gameManager
        setPlayer(nuevoUser);

        // DiamReinit is -1 when no carried-over amount exists; any other value replaces the
        // default starting Fichas.
        if (JuegoManager.DiamReinit != -1)
        {//compra
            Player.Fichas = JuegoManager.DiamReinit;
        }
        else
        {
            Player.Fichas = JuegoManager.FichasAlEmpezar;
        }


        // The save happens after Fichas is set, so the starting amount is stored.
        Player.SaveDataGamePrefs();

        // GameObject.Find returns null when a HUD object is missing or inactive, and the next line
        // then throws.
        GameObject hub_victorias = GameObject.Find("HubVicDats");
        hub_victorias.GetComponent<TextMesh>().text = string.Empty + Player.victorias;

        GameObject hub_combates = GameObject.Find("HubComDats");
        hub_combates.GetComponent<TextMesh>().text = string.Empty + Player.combates;

        GameObject hub_dinero = GameObject.Find("HubTerDats");
        hub_dinero.GetComponent<TextMesh>().text = string.Empty + Player.dinero;


        GameObject texticcoin = GameObject.Find("HubDiamDats"); //texto del diamante
        texticcoin.GetComponent<TextMesh>().text = string.Empty + Player.Fichas;

    }

    /// <summary>
    /// Loadgameuser. Carga partida del usuario.
    /// </summary>
    static void Loadgameuser()
    {
        IdiomaManager.loadIdioma();
        // The load result is ignored, so the menu opens even when loading fails.
        cargaPlayerGamePref();

        JuegoManager.MoveCamera(JuegoManager.Menu_Position, 5);

        // On this path, unlike UserExist, the prompt is shown whatever EstaFacebookActivoAhora
        // returns, and the last argument is true.
        if (FacebookManager2.EstaFacebookActivo())
        {
            Vector3 pos2 = JuegoManager.Menu_Position;
            pos2.z = 1f;

            string textcoin = IdiomaManager.GetText("JugarSolo");
            Alert.AlertFbInicio(2, pos2, true, textcoin, true);
        }
        else
        {
            Vector3 pos2 = JuegoManager.Menu_Position;
            pos2.z = 1;

            string textcoin = IdiomaManager.GetText("ConsigueAcceso");
            Alert.AlertFbInicio(1, pos2, true, textcoin, true);

        }



    }





}

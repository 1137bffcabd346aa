using UnityEngine;

//
// Script que añade las variables necesarias para cada panel
//
public class MiPanel : MonoBehaviour {

    //Entero que controla el número de Panel: 0 (primero), 1 (segundo)...
    public int APanels;
    //Contador fijo que sólo aumenta al crearse algún panel
    public static int Npanels;
    //Booleano para la animación de la experiencia
    public bool SumaExperiencia;
    //ControlAnimadores: Controlan la activación del panel
    public bool ActiveAnimation = true;
    /// <summary>
    /// ActiveSound is only declared here and is read nowhere in this class.
    /// </summary>
    private bool ActiveSound;
    //Int que controla la anim. del panel
    private int FinContador = 2;
    //Contador que aumenta hasta llegar a FinContador y activa los posibles paneles que hay acumulados
    private float Contador;

    //Variables que necesita el panel subida de nivel
    public int TipeUser;
    public int MyLevel;
    private GameObject ParticlesLevel;

    //Dineros Prefabs (sólo para mostrar animación dinero)
    public GameObject Dineros;
    //Al crear el panel de experiencia le pasamos esta variable: Float es la cantidad de exp que hay que añadir a la barra
    public float MiExp;
    //Variable que modifica la escala de la barra (lo que dura la animación aumentando la barra)
    public Vector3 SubExp;
    //Variable para saber que toda la sumatoria hasta esta barra
    public float ExpAnt;
    /// <summary>
    /// TwoLevelPet is static, so every panel shares one value.
    /// </summary>
    public static float TwoLevelPet;
    public bool CrearVariables;
    public float PosicionZ;

    /// <summary>
    /// These values are passed on unchanged to Alert.AlertNewExpNueva when an ExpFalsa panel hands
    /// off.
    /// </summary>
    public int ExpLevel;
    public int ExpSiguienteLevel;
    public int currentExperience;
    public int experience;
    public int lastexperience;
    public pet MiPet;

    public int Nivel;
    public GameObject ObjetoExp;

    //
    // Metodo privado ejecutado cada frame
    //
    private void Update() {
        //Si ActiveAnimation es true, aumentamos el contador
        if(ActiveAnimation) {
            // Contador grows by 0.1 per frame, not per second, so with FinContador at 2 the panel
            // waits about 20 frames whatever the frame rate.
            Contador = Contador + 0.1f;
            //Si el contador es mayor y el int del panel es superior, activamos panel y desactivamos el objeto
            if(Contador >= FinContador && APanels == Button.ActPanels+1) {
                //Si el nombre del panel es Alert Activamos animación 
                if(gameObject.transform.name == "Alert") {
                    // Only the panel whose APanels is exactly one above Button.ActPanels reacts,
                    // so queued panels open one at a time in creation order.
                    AnimarPanel();
                //Si el nombre del panel es LastAlert Activamos animación 
                } else if(gameObject.transform.name == "LastAlert") {
                    AnimarLastPanel();
                //En caso contrario lo panel es AlertExp, y por tanto, variable SumaExperiencia a true
                } else if(gameObject.transform.name == "AlertExp") {
                    // AlertExp does not clear ActiveAnimation here; the experience block below
                    // clears it once the bar stops.
                    SumaExperiencia = true;
                //Si nombre panel es AlertNivel, activamos animacion nivel
                } else if(gameObject.transform.name == "AlertNivel") {
                    AnimarLevelPanel();
                //Si nombre panel es AlertMoney, activamos animacion dinero 
                } else if(gameObject.transform.name == "AlertMoney"){
                    AnimarMoneyPanel();
                } else if(gameObject.transform.name == "Evoluciona2"){
                    // ActiveAnimation is cleared here so the evolution runs only once.
                    ActiveAnimation = false;
                    BattleManager.Player2.getCurrentPet().setNextEvo();
                    GameObject Enemigo2 = GameObject.Find("viewbattlescene.enemyimagen");
                    Enemigo2.animation.Play("OldPet");
			    Enemigo2.animation.wrapMode = WrapMode.Once;
			    SoundsManager.PlayEffect("Fxmp3/Evolucionar");
                } else if(gameObject.transform.name == "AlertZone") {
                    Debug.Log("AlertZone ------------------------- AlertZone");
                    AnimarPanel();
                    SoundsManager.PlayEffect("Fxmp3/TerapetsSongNextZoneNew");
                } else if(gameObject.transform.name == "ExpFalsa") {    
                    SoundsManager.PlayEffect("Fxmp3/TerapetsSongExperienciaNew");
                    // TraspasoExp destroys this panel's parent, so no later code in this frame may
                    // rely on it.
                    TraspasoExp();
                }
            }
        }
        
        //Algoritmo que gestiona la sumatoria de la experiencia y nivel del pj
        if(SumaExperiencia) {
            //Obtenemos la escala en X de la barra
            float miScale = this.gameObject.transform.Find("RectExpLlena").transform.localScale.x;
            //Si es menor que 1, podemos aumentar la barra
            if(miScale <= 1) {
                //Esta variable se utiliza para saber cuando la barra ya ha crecido lo suficiente como para pasar al siguiente nivel
                Vector3 temp = this.gameObject.transform.Find("RectExpLlena").transform.localScale;
                // The bar grows by 0.2 per second, so going from 0 to a full scale of 1 takes 5
                // seconds.
                temp.x = temp.x + (0.2f * Time.deltaTime);
                this.gameObject.transform.Find("RectExpLlena").transform.localScale = temp;
                //Cuando la barra alcanze j la cantidad mayor de exp necesaria para subir de nivel, se resetayra a 0, y pasaremos de nivel
                if(this.gameObject.transform.Find("RectExpLlena").transform.localScale.x >= 1) {
                    (this.gameObject.GetComponent("Button") as Button).PasarAlertExp();
                    // Reaching scale 1 means a level-up. The particles load from Resources and
                    // must exist under particulas/NextLevel.
                    ParticlesLevel = Resources.Load("particulas/NextLevel") as GameObject;

                    // The enemy and player bars sit at different x positions, so the particles
                    // spawn at the x that matches the parent panel.
                    if(this.gameObject.transform.parent.gameObject.name == "NewExpEnemy"){
                        Instantiate(ParticlesLevel, new Vector3(108.222f, 4, this.gameObject.transform.position.z), Quaternion.Euler(0, 0, 0));
                    } else {
                        Instantiate(ParticlesLevel, new Vector3(103.5948f, 4, this.gameObject.transform.position.z), Quaternion.Euler(0, 0, 0));
                    }
                    
                    //Resetear barra
                    Vector3 tempo = this.gameObject.transform.Find("RectExpLlena").transform.localScale;
                    // Setting the scale back to 0 lets the next experience panel start the bar
                    // from empty.
                    tempo.x = 0;
                    this.gameObject.transform.Find("RectExpLlena").transform.localScale = tempo;
                    GameObject.Find("Efectos").audio.Stop();
                    SoundsManager.PlayEffect("Fxmp3/nextleveltera");
                    // Clearing both flags stops all work in Update for this panel.
                    SumaExperiencia = false;
                    ActiveAnimation = false;
                } else if(this.gameObject.transform.Find("RectExpLlena").transform.localScale.x >= MiExp) {
                    Debug.Log("gameObject" + this.gameObject);
                    (this.gameObject.GetComponent("Button") as Button).PasarAlertExp();
                    Vector3 tempo = this.gameObject.transform.Find("RectExpLlena").transform.localScale;
                    // The scale is clamped to MiExp because the last frame can overshoot it. For
                    // example, 0.63 becomes 0.6.
                    tempo.x = MiExp;
                    this.gameObject.transform.Find("RectExpLlena").transform.localScale = tempo;
                    GameObject.Find("Efectos").audio.Stop();
                    SumaExperiencia = false;
                    ActiveAnimation = false;                    
                }
            }
        }
    }

    //
    // Metodo privado que ejecuta sonido de monedas en cada panel
    //
    private void SonidosMonedas(){
        SoundsManager.PlayEffect("Fxmp3/Monedas");
    }

    //
    // Método privado que activa animación para sacar panel
    //
    private void AnimarPanel() {
        gameObject.animation.Play("EnterNewAttack");
        ActiveAnimation = false;
    }

    //
    // Método privado que activa animación para sacar último panel
    //
    private void AnimarLastPanel() {
        gameObject.animation.Play("EnterNewLastAlert");
        ActiveAnimation = false;
    }

    //
    // Método privado que activa suma de experiencia
    //
    private void AnimarExpPanel() {
        SumaExperiencia = true;
    }

    //
    // Método privado que activa animación para sacar panel de Level
    //
    private void AnimarLevelPanel() {

        // The level is drawn before the enter animation starts, so it is already visible when the
        // panel appears.
        BattleManager.PintarNivel(this.TipeUser, this.MyLevel);
        gameObject.animation.Play("EnterNewLevel");
        ActiveAnimation = false;
        // The enter animation ends with the event that passes the panel.
        ExitPanelLevel();
    }

    //
    // Método privado que activa animación para sacar panel de dinero
    //
    private void AnimarMoneyPanel() {
        gameObject.animation.Play("EnterNewCoins");
        ActiveAnimation = false;
    }

    //
    // Método privado que activa la animación para quitar el panel de nivel
    //
    private void ExitPanelLevel() {
        (gameObject.GetComponent("Button") as Button).PasarAlertExp();
    }

    //
    // Método privado que Destruye el panel de dinero
    //
    private void ExitPanelMoney() {
        (gameObject.GetComponent("Button") as Button).PasarAlertExp();
        // The money panel is destroyed through its parent, so this script must sit one level below
        // the panel root.
        Destroy(this.transform.parent.gameObject);
    }

    //
    // Método privado que activa la experiencia y resetea estado variables
    //
    private void EnterPanelExp() {
        (gameObject.GetComponent("Button") as Button).PasarAlertExp();
        SumaExperiencia = false;
        ActiveAnimation = false;
    }

    //
    // Método privado para soltar animación monedas
    //
    private void SoltarMonedas() {
        Instantiate(Dineros);
    }

    //
    // Método privado que traspasa los datos de experiencia a un nuevo panel
    // mediante Alert.AlertNewExpNueva() y destruye el panel actual.
    //
    private void TraspasoExp() {
        Alert.AlertNewExpNueva(this.MiPet, this.PosicionZ, this.ExpLevel, this.ExpSiguienteLevel, this.currentExperience, this.experience, this.APanels, this.lastexperience, this.Nivel, this.ObjetoExp);
        // The data is handed to the new panel first and this panel is destroyed after, so the
        // values are read while they still exist.
        Destroy(this.transform.parent.gameObject);
    }
}

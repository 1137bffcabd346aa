using UnityEngine;

/// <summary>
/// Scene entry point: initializes the game on Start and sends each frame's update to the manager of
/// the active screen.
/// </summary>
public class Main : MonoBehaviour
{
    
    string Pantalla;
    bool Move;
    void Awake(){
         // Prime31 plugin callbacks can arrive off the main thread; this helper is created in
         // Awake so it exists before any plugin call made in Start.
         Prime31.AbstractManager.createThreadingCallbackHelper();



    }

    // Update is called once per frame
    void Update()
    {
        // Screen and move state are read before JuegoManager.Update, so a change made during that
        // update only takes effect next frame.
        Pantalla = JuegoManager.Pantalla;
        Move = JuegoManager.Move;
        JuegoManager.Update();
        // Adventure, equip and capture updates are skipped while the camera moves; the others run
        // even during a move. The battle's update is JuegoManager.Update's, once a frame.
        if (Pantalla == Configuration.IntAventura && !Move) //SEGUN DE QUE PANTALLA ESTE DENTRO PARA LLAMAR AL UPDATE CORRESPONDIENTE 
        {

        }
        else if (Pantalla == Configuration.IntEquip && !Move)
        {
            EquipManager.Update();
        }
        else if (Pantalla == Configuration.IntCaptura && !Move)
        {
            CaptureManager.Update();
        }
        else if(Pantalla==Configuration.IntMenu || Pantalla == Configuration.IntEventos)
        {
            EventosManager.Update();
        }
        else if (Pantalla == Configuration.IntZonaAventura)
        {
            EventosManager.UpdateZonaAventura();
        }


    }
    void Start()
    {
        JuegoManager.DefinirCalidad();
        JuegoManager.InicializarJuego();
    }
}

using UnityEngine;

//
// Script para ocultar los paneles de batalla
//
public class OcultarAlertBatalla : MonoBehaviour {

    private GameObject AlertCapture;

    //
    // Método privado que oculta panel de alerta de batalla usando localización Vector 3
    //
    private void HideAlertBatalla() {
        // Only x and y are copied, so the camera keeps its own depth.
        Vector3 tmp = JuegoManager.camara1.transform.position;
        tmp.x = JuegoManager.Batalla_Position.x;
        tmp.y = JuegoManager.Batalla_Position.y;
        JuegoManager.camara1.transform.position = tmp;

        // The alert parent is moved along with the camera so that it stays in view.
        Vector3 tmp2 = this.transform.parent.gameObject.transform.position;
        tmp2.x = JuegoManager.Batalla_Position.x;
        tmp2.y = JuegoManager.Batalla_Position.y;
        this.transform.parent.gameObject.transform.position = tmp2;
    }

    //
    // Método privado que mueve la cámara y la alerta al plano de captura
    //
    private void LoadCapturePlane() {
        JuegoManager.Pantalla = "Captura";
        Vector3 tmp = JuegoManager.camara1.transform.position;
        tmp.x = JuegoManager.CapturarPet_Position.x;
        tmp.y = JuegoManager.CapturarPet_Position.y;
        JuegoManager.camara1.transform.position = tmp;

        // The alert is looked up by its clone name, so it must already have been instantiated from
        // the AlertCapturaPartido prefab.
        AlertCapture = GameObject.Find("AlertCapturaPartido(Clone)");

        Vector3 tmp2 = AlertCapture.transform.position;
        tmp2.x = JuegoManager.camara1.transform.position.x;
        tmp2.y = JuegoManager.camara1.transform.position.y;
        AlertCapture.transform.position = tmp2;
    }

    //
    // Método privado que oculta el panel de captura
    //
    private void HideAlertCapture() {
        CaptureManager.AlertPanelOut = false;
        // A copy of the enemy's current pet is captured, so capture work does not touch the battle
        // pet.
        CaptureManager.PetCapture = PetsManager.CopiaMascota(BattleManager.Player2.getCurrentPet());
        CaptureManager.InitCaptura();

        AlertCapture = GameObject.Find("AlertCapturaPartido(Clone)");
        // The three exit animations need child objects with exactly these names.
        AlertCapture.transform.Find("AlertRect_D").animation.Play("Batalla_Derecha_Salida");
        AlertCapture.transform.Find("AlertRect_I").animation.Play("Batalla_Izquierda_Salida_Capture");
        AlertCapture.transform.Find("OcarineCapture").animation.Play("HideAniamtionOcarineBattle");
    }

    //
    // Método privado que inicia captura creando nueva mascota
    //
    private void IniciaCaptura() {
        JuegoManager.Pantalla = "Captura";
        CaptureManager.AlertPanelOut = false;
        CaptureManager.PetCapture = PetsManager.CopiaMascota(BattleManager.Player2.getCurrentPet());
        CaptureManager.InitCaptura();
    }

    //
    // Método privado que aparta el panel de resultado
    //
    private void HideAlertResultado() {
        // The panel is moved to a fixed position outside the battle view instead of being
        // destroyed.
        this.transform.parent.gameObject.transform.position = new Vector3(188.1229f, 26.84689f, 10f);
    }

    //
    // Método privado que mueve posición a los mapas
    //
    private void MoveToZones() {
        // The panel is moved to the menu x position at depth 10, and the screen state is set to
        // Menu.
        this.transform.parent.gameObject.transform.position = new Vector3(JuegoManager.Menu_Position.x, 0, 10);
        JuegoManager.Pantalla = "Menu";
        Vector3 tmp = JuegoManager.camara1.transform.position;
        tmp.x = JuegoManager.Menu_Position.x;
        tmp.y = JuegoManager.Menu_Position.y;
        JuegoManager.camara1.transform.position = tmp;
    }
}

/*
 * Scrolls an object up and down on the "Equip" screen while the mouse is held on arrow objects,
 * and on other screens turns clicks on starter pet objects into a pet choice that moves a story
 * forward. Start chooses the mode from JuegoManager.Pantalla and finds the objects it needs.
 * Update raycasts each frame while the button is held and speeds up scrolling the longer it stays
 * held. OnMouseDown records the clicked pet and passes it on through DatosHistoria.
 */
using UnityEngine;

public class ShowMore_MinusPets : MonoBehaviour {

    private GameObject ObjetoMisPets;

    private int NumPets;
    private float CalcAltura;

    private GameObject MiCamera;

    private float Speed = 1f;
    private GameObject Historia;
    private int MiPet;

    void Start () {

        if (JuegoManager.Pantalla == "Equip") {
            ObjetoMisPets = GameObject.Find("menutext");
            NumPets = UsersManager.Player.getnumberTotalPets();

            // Upper scroll limit from the pet count: 16 pets give (16-10)*1.5 = 9.
            CalcAltura = (NumPets-10) * 1.5f; 
            MiCamera = GameObject.Find("Main Camera");
        } else {
            Historia = GameObject.Find("Historia1");
        }
	}
	
	// Update is called once per frame
	void Update()
	{

        if (Input.GetMouseButton(0))
        {
            Ray toMouse = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit rhInfo;
            bool didHit = Physics.Raycast(toMouse, out rhInfo, float.PositiveInfinity);

            if (didHit) {
                if (rhInfo.transform.name == "FlechaDown(Clone)") {

                    Vector3 tempCoord = ObjetoMisPets.transform.position;
                    // Speed starts at 1 and grows by 1 per second held, so after 2 seconds on an
                    // arrow it moves 3 units per second.
                    tempCoord.y -= Speed * Time.deltaTime;
                    ObjetoMisPets.transform.position = tempCoord;
                    Speed += 1f * Time.deltaTime;

                    // Keeps the scrolled object from going below y = 0.
                    if (ObjetoMisPets.transform.position.y < 0) {
                        Vector3 LimiteChange = ObjetoMisPets.transform.position;
                        LimiteChange.y = 0f;
                        ObjetoMisPets.transform.position = LimiteChange;
                    }
                } else if (rhInfo.transform.name == "FlechaUp(Clone)") {	

                    Vector3 tempCoord = ObjetoMisPets.transform.position;
                    tempCoord.y += Speed * Time.deltaTime;
                    ObjetoMisPets.transform.position = tempCoord;
                    Speed += 1f * Time.deltaTime;
                    // Keeps it from going above CalcAltura.
                    if (ObjetoMisPets.transform.position.y > CalcAltura) {
                        Vector3 LimiteChange = ObjetoMisPets.transform.position;
                        LimiteChange.y = CalcAltura;
                        ObjetoMisPets.transform.position = LimiteChange;
                    }
                }
            }

        } else { 
            // Resets the speed on the frame the button is released, so the next hold starts slowly
            // again.
            if (Input.GetMouseButtonUp(0)) {
                Speed = 1f;
            }
        }
	}

    void OnMouseDown() {

        // Unity calls this when this object's collider is clicked; the object's name picks pet 1,
        // 5, 9 or 13.
        if (this.transform.name == "FirstPet_1") {
            Debug.Log("PULSO EN EL PET 1");
            UsersManager.Savegamenewuser(1);
            MiPet = 1;
            DatosHistoria();
        } else if (this.transform.name == "FirstPet_5") {
            Debug.Log("PULSO EN EL PET 5");
            UsersManager.Savegamenewuser(5);
            MiPet = 5;
            DatosHistoria();
        } else if (this.transform.name == "FirstPet_9") {
            Debug.Log("PULSO EN EL PET 9");
            UsersManager.Savegamenewuser(9);
            MiPet = 9;
            DatosHistoria();
        } else if (this.transform.name == "FirstPet_13") {
            Debug.Log("PULSO EN EL PET 13");
            UsersManager.Savegamenewuser(13);
            MiPet = 13;
            DatosHistoria();
        }

    }

    void DatosHistoria() {
        ((HistoriaManager)Historia.GetComponent("HistoriaManager")).BorrarCartasPets();
        ((HistoriaManager)Historia.GetComponent("HistoriaManager")).HistoriaNum++;
        // PetElegido is set only after this message, so handlers it runs still see the previous
        // value.
        Historia.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);    
        ((HistoriaManager)Historia.GetComponent("HistoriaManager")).PetElegido = MiPet;
    }

}

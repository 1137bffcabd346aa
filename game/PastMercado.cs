using UnityEngine;

//
// Script que controla la pasada de los botones en la pantalla de mercado
//
public class PastMercado : MonoBehaviour {

    /// <summary>
    /// All of these fields are static, so the last button tapped sets the state that Aceptar later
    /// acts on.
    /// </summary>
    public static int Pos;
    public static GameObject AlertaCV;
    public static Transform TempT;
    public static string TransName;
    public static bool NoVenderPet;

    //Base del nombre del prefab (Compra_Pet 94 ó 941 (si es el list))
    //Prefab[prefijo]+... y de esta forma jugamos con las dobles decenas y los numeros normales del 0 - 9
    public static int prefijo = 3;

    private void Start() {

    }

    private void Update() {

    }

    //
    // Método privado que hace la lógica de la pasada de cada botón en la tienda del mercado
    //
    private void OnMouseDown() {
        // The first three characters of the parent's name pick the action. A parent name shorter
        // than three characters throws here.
        if(this.transform.parent.name.Substring(0, 3) == "Pet") {
            //Aqui vamos comprar mascota
            Pos = 0;
            TempT = this.transform;
            TransName = this.transform.parent.name;
            AlertaCompraVenta();
        } else if(this.transform.parent.name.Substring(0, 3) == "PeM") {
            //Aqui vamos vender mascota
            Pos = 1;
            TempT = this.transform;
            if(!NoVenderPet) {
                AlertaCompraVenta();
            } else {
                // Pos is set to -1 so that a later Aceptar maps to the no-sell path.
                Pos = -1;
                AlertaNoPuedesVender();
            }
        } else if(this.transform.parent.name.Substring(0, 3) == "Obj") {
            //Aqui vamos a vender objeto
            Pos = 2;
            TempT = this.transform;
            AlertaCompraVenta();
        } else if(this.transform.name == "BtnCancelarCurar") {
            this.transform.root.transform.Find("AlertRect").animation.Play("ExitNewAttack2");
        } else if(this.transform.name == "HubBotFonCoint") {
            //Aqui vamos a aceptar la opción que nos toque pero en la alerta
            this.transform.root.transform.Find("AlertRect").animation.Play("ExitNewAttack2");
            Aceptar();
        }
    }

    //
    // Método privado que muestra la alerta de aceptar compra
    //
    private void AlertaCompraVenta() {
        // The alert is spawned at a fixed spot (-70, 0, 6) and kept in AlertaCV.
        AlertaCV = Instantiate(Resources.Load("Alertas/AlertasComprarMercado"), new Vector3(-70, 0, 6), Quaternion.Euler(0, 0, 0)) as GameObject;
        AlertaCV.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");

        if(Pos == 0) {
            AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroComprar", 25);
        } else if(Pos == 1) {
            AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroVender", 25);
        } else if(Pos == 2) {
            AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroVenderObjeto", 25);
        }

        AlertaCV.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
        AlertaCV.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
    }

    //
    // Método privado que muestra la alerta si pulsa no puedes vender
    //
    private void AlertaNoPuedesVender() {
        Alert.showAlertEquiparBatalla(IdiomaManager.GetTextMulti("NoPuedesVenderPet", 25), -70, 0, 6);
    }

    //
    // Método privado que realiza la acción que toque
    //
    private void Aceptar() {
        if(Pos == 0) {
            ComprarPet();
        } else if(Pos == 1) {
            VenderPet();
        } else if(Pos == 2) {
            VenderObject();
        } else if(Pos == -1) {
            NoPuedesVenderPet();
        }
    }

    //
    // Método privado que controla la compra de las mascotas
    //
    private void ComprarPet() {
        // The parent name is split on '#'. Index 1 is the list position and index 2 picks the
        // currency, 0 for Fichas and 1 for dinero.
        string[] cuadraTemp = TransName.Split("#"[0]);
        //Si cuadraTemp 0 (Compra_Pet) || 1 (pos), 2 (del list 0, q son castellano o 1 q es teracoins) es igual a 0 (Pets_Pet) y tenemos dinero || cuadraTempg 2 está a 1
        if(int.Parse(cuadraTemp[2]) == 0 && UsersManager.Player.Fichas > MercadoManager.ListadoPets[int.Parse(cuadraTemp[1])].Precio) {
            // The comparison is strict, so a balance equal to the price is not enough. The button
            // is removed before addPetM runs.
            DestroyImmediate(TempT.parent.gameObject);
            MercadoManager.addPetM(int.Parse(cuadraTemp[1]), int.Parse(cuadraTemp[2]));
        } else if(int.Parse(cuadraTemp[2]) == 1 && UsersManager.Player.dinero > MercadoManager.ListadoPets[int.Parse(cuadraTemp[1])].Precio) {
            DestroyImmediate(TempT.parent.gameObject);
            MercadoManager.addPetM(int.Parse(cuadraTemp[1]), int.Parse(cuadraTemp[2]));
        } else {
            Alert.showAlertObtenerTeraCoins();
            HospitalManager.MostrandoAlertCurar = false;
        }
    }

    //
    // Método privado que realiza la venta de las mascotas en el ordenador de bill
    //
    private void VenderPet() {
        // The number after the three-letter prefix is the pet's position. For example, "PeM12"
        // gives 12.
        int Pos = int.Parse(TempT.parent.name.Substring(prefijo, (TempT.parent.name.Length - prefijo)));
        DestroyImmediate(TempT.parent.gameObject);
        MercadoManager.addPetMio(Pos);
    }

    //
    // Método privado que realiza la venta de los objetos en el ordenador de bill
    //
    private void VenderObject() {
        //En este punto tenemos que sacar la id del objeto: VentaTienda/Obj_Tegi/Id
        int Id = int.Parse(TempT.parent.transform.Find("Id").GetComponent<TextMesh>().text);
        //Con la Id ya podemos hacer la venta (lógica y gráfica)

        int Level = int.Parse(TempT.parent.transform.Find("Level").GetComponent<TextMesh>().text);
        // Each sale lowers the shown Level by one. At 2 the entry stays with 1; at 1 it drops to 0
        // and is removed.
        if(Level > 0) {
            Level--;
            TempT.parent.transform.Find("Level").GetComponent<TextMesh>().text = string.Empty + Level;
        }
        if(Level <= 0) {
            DestroyImmediate(TempT.parent.gameObject);
        }

        // The sale is recorded whether or not the entry was removed.
        MercadoManager.addObjMio(Id);
    }

    /// <summary>
    /// This branch does nothing; Aceptar reaches it when Pos is -1.
    /// </summary>
    private void NoPuedesVenderPet() {
        //No puedes vender pet
    }
}

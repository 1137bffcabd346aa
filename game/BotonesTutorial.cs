/*
 * Runs a step-by-step tutorial overlay in which an integer step counter decides where an arrow and
 * a text box sit and which localized title and description they show. EmpezarNuevoJuego starts at
 * step 0 with reading enabled, PasarPagina moves one step forward, and RecargaValoresTutorial
 * re-applies the current step. All three end in CuadroTutorial, which does the layout. Step 18
 * calls FinalTutorial, which saves a completion flag in PlayerPrefs, stops the arrow animation,
 * moves the parent object away and resets the counter. While LeerTutorial is false, CuadroTutorial
 * only pushes this object back along local z.
 */
using UnityEngine;

/// <summary>
/// Needs the child paths ButtonTuto, FlechaTuto/Flecha, CuadroTextos and the named children under
/// CuadroTextos. Transform.Find returns null for a missing path, so a renamed child makes the
/// chained member access throw on the first call that reaches it.
/// </summary>
public class BotonesTutorial : MonoBehaviour
{
    /// <summary>
    /// Current step. 0 is the first page, 1 to 17 are the following pages, and 18 ends the
    /// tutorial. Being public, the value can be set from outside or in the inspector.
    /// CuadroTutorial only reads it, and FinalTutorial puts it back to 0.
    /// </summary>
    public int TutorialNum = 0;
    /// <summary>
    /// Written as 30 on every visible layout and passed as the second argument of each GetTextMulti
    /// call for the description.
    /// </summary>
    private int longitudLinea;
    /// <summary>
    /// Cleared to false by steps 1 through 17, but not by step 0 or step 18. Nothing in this class
    /// reads it.
    /// </summary>
    public bool Pulsando;
    /// <summary>
    /// Gate for CuadroTutorial. When true the overlay is laid out, and when false it is pushed back
    /// instead. EmpezarNuevoJuego sets it and FinalTutorial clears it.
    /// </summary>
    public bool LeerTutorial;
    public bool InicioTuto = false;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
      
    }

    /// <summary>
    /// Runs the layout again for the current step without touching TutorialNum, so positions and
    /// all IdiomaManager texts are fetched and applied again.
    /// </summary>
    public void RecargaValoresTutorial()
    {
        CuadroTutorial();
    }
    /// <summary>
    /// Increments before laying out, so calling this on step 17 reaches 18 and finishes the
    /// tutorial in the same call. LeerTutorial is not checked here: when it is false the counter
    /// still advances, but CuadroTutorial only hides the overlay.
    /// </summary>
    public void PasarPagina()
    {
        TutorialNum++;
        CuadroTutorial();

    }
    /// <summary>
    /// LeerTutorial must be set before CuadroTutorial runs, otherwise the call would take the hide
    /// branch. Step 0 is one of only two branches that place the parent object, so this start
    /// always puts the overlay at the menu.
    /// </summary>
    public void EmpezarNuevoJuego()
    {
        TutorialNum = 0;
        LeerTutorial = true;
        CuadroTutorial();
    }

    /// <summary>
    /// Reached from step 18 inside CuadroTutorial, after the common setup has already started the
    /// arrow animation. The Stop here therefore cancels a Play from the same call.
    /// </summary>
    public void FinalTutorial()
    {
        // Stores 1 under the PlayerPrefs key "TutorialLeido", which survives between sessions.
        // Nothing in this class reads the key.
        PlayerPrefs.SetInt("TutorialLeido", 1);
        // Later CuadroTutorial calls, including PasarPagina and RecargaValoresTutorial, now take
        // the hide branch.
        LeerTutorial = false;
        this.gameObject.transform.Find("FlechaTuto/Flecha").animation.Stop();
        // Sets the parent's world position to (0, 0, 300). Only steps 0 and 9 move the parent
        // again, so it stays here until a new start lays out step 0.
        this.gameObject.transform.parent.transform.position = new Vector3(0, 0, 300);
        // Resets the counter so that a later start, or a reload, begins at the first page.
        TutorialNum = 0;
    }

    /// <summary>
    /// Each visible call first applies the settings shared by every step, then the branch for
    /// TutorialNum. Steps change only what they set, so arrow rotation, ButtonTuto position and
    /// parent position carry over from earlier steps. For example, steps 10 to 13 keep the
    /// rotation, the ButtonTuto offset and the parent position from step 9. Showing a step out of
    /// order can therefore look different from reaching it by paging.
    /// </summary>
    public void CuadroTutorial()
    {
        if (LeerTutorial)
        {
            // Tints the material of the CuadroTextos/DescripcionTutorial child white. This is a
            // different child from DescripcionTutorial_Black2, which receives the text below.
            this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial").renderer.material.color = Color.white;
            // Zeroing the local position undoes the z of -300 set by the hide branch.
            this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
            // Restarts the "FlechaTuto" clip on the arrow every time a page is shown.
            this.gameObject.transform.Find("FlechaTuto/Flecha").animation.Play("FlechaTuto");
            // The ButtonTuto and CuadroTextos scales are written again on every call, so any
            // change made to them elsewhere is overwritten when the page is shown.
            this.gameObject.transform.Find("ButtonTuto").transform.localScale = new Vector3(1.5f, 1.0f, 1.0f);
            this.gameObject.transform.Find("CuadroTextos").transform.localScale = new Vector3(0.613f, 0.4f, 0.4f);

            // Fixed at 30 for every step and handed to GetTextMulti together with the description
            // key.
            longitudLinea = 30;

            // The skip and next labels are fetched again on every call from the keys "Saltar" and
            // "Siguiente".
            this.gameObject.transform.Find("CuadroTextos/BtnSkip/TxtSkip_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("Saltar");
            this.gameObject.transform.Find("CuadroTextos/BtnNext/TxtNext_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("Siguiente");

            
            // This branch is empty. Step -1 and any value outside 0 to 18 get only the common
            // setup above, which leaves the arrow, box and texts as the previous step left them.
            if (TutorialNum == -1)
            {
            }
            if (TutorialNum == 0)
            {
                // Places the parent in world space at the x of JuegoManager.Menu_Position, with y
                // 0 and z 3. Steps 1 to 8 stay at this x.
                this.gameObject.transform.parent.transform.position = new Vector3(JuegoManager.Menu_Position.x, 0, 3);
                // Step 0 is the only step that puts ButtonTuto back at the origin, which undoes
                // the offset from step 9.
                this.gameObject.transform.Find("ButtonTuto").transform.localPosition = new Vector3(0, 0, 0);
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-4.706f, 3.255f, -0.4f);
                // localRotation returns a Quaternion struct copy. The field change only takes
                // effect once the copy is assigned back on the next lines.
                Quaternion TempRota = this.gameObject.transform.Find("FlechaTuto").transform.localRotation;
                TempRota.y = 0;
                this.gameObject.transform.Find("FlechaTuto").transform.localRotation = TempRota;
                
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-0.6175f, 2.1295f, 0);
                // Keys are built by appending the step number: on step 0 they are "TituloTuto_0"
                // and "DescripcionTutorial_0". The same pattern repeats in every page branch.
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
            }
            else if (TutorialNum == 1)
            {
                // Steps 1 to 4 and 6 to 8 only move the arrow and the box and set texts. Their
                // rotation is whatever step 0, or step 5 from step 6 on, left.
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-3.857f, 0.797f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(0, 0.47f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                // Each branch from step 1 to step 17 ends by clearing Pulsando.
                Pulsando = false;
            }

            else if (TutorialNum == 2)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-1.96f, -2.77f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(1.93f, -2.84f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }

            else if (TutorialNum == 3)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(0.3676f, -1.42f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(4.214f, -1.448f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }

            else if (TutorialNum == 4)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-1.598788f, 2.974666f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(2.111649f, 1.865053f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }

            else if (TutorialNum == 5)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-0.7467005f, 2.13006f, -0.4f);
                // Same copy-modify-assign pattern as step 0, with the y field set to 180. Steps 6
                // to 8 inherit this rotation.
                Quaternion TempRota = this.gameObject.transform.Find("FlechaTuto").transform.localRotation;
                TempRota.y = 180;
                this.gameObject.transform.Find("FlechaTuto").transform.localRotation = TempRota;
  

                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-4.200278f, 1.193236f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }

            else if (TutorialNum == 6)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(1.615501f, 0.6703824f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-2.284837f, 0.6603982f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }
            else if (TutorialNum == 7)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(4.200249f, -0.3133378f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(0.591723f, -0.8262154f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }

            else if (TutorialNum == 8)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(1.787827f, -3.393358f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-1.967405f, -2.342124f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }

            else if (TutorialNum == 9)
            {
                // Shifts ButtonTuto to x -0.6. Steps 10 to 17 keep this shift, because only step 0
                // resets it.
                this.gameObject.transform.Find("ButtonTuto").transform.localPosition = new Vector3(-0.6f, 0, 0);
                // From this step on, the arrow is rotated in world space with Euler angles rather
                // than by editing the copied local rotation.
                this.gameObject.transform.Find("FlechaTuto").transform.rotation = Quaternion.Euler(0, 180, 270);
                // Moves the parent to the x of JuegoManager.Batalla_Position. Steps 10 to 17 stay
                // there because they do not set the parent.
                this.gameObject.transform.parent.transform.position = new Vector3(JuegoManager.Batalla_Position.x, 0, 3);

                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-3.2f,  3.653693f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-2.684601f, 1.384238f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }
            else if (TutorialNum == 10)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-3.200001f, 3.368855f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-2.684602f, 1.099377f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }
            else if (TutorialNum == 11)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-3.2f, 3.068182f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-2.684602f, 0.7986896f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }
            else if (TutorialNum == 12)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-6.713312f, 3.400525f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-3.96648f, 0.8778211f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }
            else if (TutorialNum == 13)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-5.936274f, 2.920356f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-3.658772f, 0.2993759f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }
            else if (TutorialNum == 14)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-6.412626f, -1.10979f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-3.966479f, 1.210159f, 0);
                // Step 14 turns the arrow to a z angle of -270. Steps 15 and 16 inherit this, and
                // step 17 sets it back to 270.
                this.gameObject.transform.Find("FlechaTuto").transform.rotation = Quaternion.Euler(0, 180, -270);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }
            else if (TutorialNum == 15)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(-4.671817f, -0.9673607f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(-2.035743f, 1.431718f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }
            else if (TutorialNum == 16)
            {
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(6.387402f, -1.382566f, -0.4f);
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(2.399259f, -2.097428f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }
            else if (TutorialNum == 17) 
            {
                // Resets the rotation before positioning, so step 17 looks the same whether it is
                // reached from step 16 or from step 14.
                this.gameObject.transform.Find("FlechaTuto").transform.rotation = Quaternion.Euler(0, 180, 270); 
                this.gameObject.transform.Find("FlechaTuto").transform.localPosition = new Vector3(0, 2.958094f, -0.4f);
                
                this.gameObject.transform.Find("CuadroTextos").transform.localPosition = new Vector3(0.9272184f, 0.5447094f, 0);
                this.gameObject.transform.Find("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetText("TituloTuto_" + TutorialNum);
                this.gameObject.transform.Find("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("DescripcionTutorial_" + TutorialNum, longitudLinea);
                Pulsando = false;
            }
            else if (TutorialNum == 18)
            {
                // Step 18 sets no layout or text and goes straight to the end of the tutorial.
                // FinalTutorial also clears LeerTutorial and resets TutorialNum to 0.
                FinalTutorial();
            }
           
        }
        else
        {
            // The hide branch only pushes the object back along local z. It does not stop the
            // animation or touch the parent.
            this.gameObject.transform.localPosition = new Vector3(0, 0, -300);
        }
    }
}

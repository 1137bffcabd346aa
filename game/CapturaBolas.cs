/*
 * During the capture tutorial, shows a guide arrow once this object's y drops into the band
 * between -4 and -1.9. The arrow is removed when the object goes below -4 or is clicked. Every
 * click is passed on to CaptureManager.checkClick, whether or not the tutorial is running.
 */
using UnityEngine;

public class CapturaBolas : MonoBehaviour
{

    /// <summary>
    /// Lets each instance spawn only one arrow in its lifetime, even after that arrow is destroyed.
    /// </summary>
    private bool ScarFlecha=true;
	
	void Update () {

        if (JuegoManager.TutorialCaptura)
        {
            if (gameObject.transform.position.y < -1.9f)
            {

                if (gameObject.transform.position.y > -4 && ScarFlecha)
                {
                    InstantFlecha();
                    ScarFlecha = false;

                }
                
            }

            // The arrow is found by its name, so two objects with the same name would find and
            // remove each other's arrows.
            if (gameObject.transform.position.y < -4 && GameObject.Find("" + gameObject.name+"Flecha") != null)
            {
                Destroy(GameObject.Find("" + gameObject.name+"Flecha"));  
            }
        }
	
	}


    void OnMouseDown() {
        if (JuegoManager.TutorialCaptura)
        {

            if (GameObject.Find("" + gameObject.name+"Flecha") != null)
            {
                Destroy(GameObject.Find("" + gameObject.name+"Flecha"));  
            }
        }
        CaptureManager.checkClick(this.transform);
    }


    void InstantFlecha()
    {

        // The arrow is placed 0.2 units closer in z than this object and rotated 180 and 90
        // degrees.
        GameObject InicioFlecha = (GameObject)Instantiate(Resources.Load("Alertas/Flecha"),
                                    new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z - .2f),
                                    Quaternion.Euler(0, 180, 90));

        InicioFlecha.name = "" + gameObject.name+"Flecha";


    }



}

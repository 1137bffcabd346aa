/*
 * Takes a screenshot when clicked, provided no photo is already showing. It hides this button,
 * plays a shutter sound and captures the screen. The image is shown in a FotoCapturada prefab, and
 * the PNG bytes and texture are stored on JuegoManager. After 1.5 seconds the photo is removed,
 * the button's scale is restored and a Facebook publish alert opens. The alert is "PantallaInfo"
 * only for an object named "CapturarInfo".
 */
using UnityEngine;
using System.Collections;

public class CapturarPantalla : MonoBehaviour
{
    private int count = 0;
    public GameObject Fotografia;

    void Update()
    {
    }

    void OnMouseDown()
    {
        // A non-null Fotografia means a capture is already running, so extra clicks are ignored
        // until Destruir removes it.
        if(Fotografia==null){
        	transform.localScale = new Vector3(0, 0, 0);
            SoundsManager.PlayEffect("Shutter");
            StartCoroutine(ScreenshotEncode());
        }
    }

    IEnumerator CargarScreenShot(float espera)
    {
        string path = Application.dataPath;

        Debug.Log("********** PATH es : " + path);

        // Removes the last path segment, so "/a/b/Data" becomes "/a/b" before "/Screenshot.png" is
        // added.
        path = path.Substring(0, path.LastIndexOf('/'));
        Debug.Log("********** PATH Sub es : " + path);
        path = "file://" + path + "/Screenshot.png";


        yield return new WaitForSeconds(espera);
        WWW www = new WWW(path);
        print(path);
        yield return www;
        
        Texture2D Screenshot = new Texture2D(1, 1, TextureFormat.ARGB32, false);
        www.LoadImageIntoTexture(Screenshot);

        transform.localScale = new Vector3(15, 10, 10);
        transform.renderer.material.mainTexture = Screenshot;

    }


    IEnumerator ScreenshotEncode()
    {

        // Waiting for the end of the frame lets this frame render with the button already scaled
        // to zero. ReadPixels also needs a finished frame.
        yield return new WaitForEndOfFrame();
        Texture2D texture;

        texture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);



        texture.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);

        yield return new WaitForEndOfFrame();
        // Apply sends the read pixels to the GPU so the photo shows the capture.
        texture.Apply();

        yield return new WaitForEndOfFrame();

        yield return 0;

        Fotografia = (GameObject)Instantiate(Resources.Load("Prefabs/Otros/FotoCapturada"),
                                         new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, 10), Quaternion.Euler(90, 180, 0));

        Fotografia.transform.Find("Foto").renderer.material.mainTexture = texture;

		byte[] bytes = texture.EncodeToPNG();

		JuegoManager.PublicarCapturaPantalla = bytes;
		JuegoManager.TexturaCapturaPantalla = texture;

        count++;

        Fotografia.transform.Find("Foto").animation.Play("GuardarFoto");

		// The coroutine is started from here, so the alert comes 1.5 seconds after the photo
		// animation starts.
		StartCoroutine ( Destruir (1.5f));

    }

	IEnumerator Destruir(float tiempo){
		yield return new WaitForSeconds(tiempo);
		 Destroy(Fotografia);
		// Restores the button's scale, which undoes the zero scale set on click.
		transform.localScale = new Vector3(1.074142f, 1.074142f, 1.074142f);


		
		Vector3 Pos = new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y,1);

		if (transform.name == "CapturarInfo") {
		
			Alert.AlertFbPublicar("PantallaInfo", 1, Pos, -1);
		} else {
			
			Alert.AlertFbPublicar("Pantalla", 1, Pos, -1);
		}

	}

}

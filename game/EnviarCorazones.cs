using UnityEngine;

public class EnviarCorazones : MonoBehaviour {
	
    //relacionado con los amigos
	private static int NumeroAmigos;

	public string IdUsuario;
	
    void Start()
	{
		//coger el número de amigos actual
		NumeroAmigos = FacebookManager2.NumeroAmigosTotales;
	}

	void OnMouseDown(){
		// The object's name picks the action: "SendHeart" targets IdUsuario, "SendInvite" invites
		// generally, and any other name ignores the tap.
		if(transform.name == "SendHeart")
		{
			//enviar una petición a ese id concreto
			Debug.Log ("ONMOUSEDOWN" + IdUsuario);

            FacebookManager2.showInviteData("INVITACION", string.Empty, "FacebookManager", "B", IdUsuario);

			//cambiar la textura
			transform.parent.Find("Enviar").renderer.material.mainTexture = ((Texture2D) Resources.Load("trns"));

			//desactivar esta opción para no mandar más de una vez al mismo user
			transform.parent.Find("SendHeart").collider.enabled = false;
		}else if(transform.name == "SendInvite")

        {
            // This is the same call as the heart request, but with no user id.
            FacebookManager2.showInviteData("INVITACION", string.Empty, "FacebookManager", "B", string.Empty);
        }
    }
	
}

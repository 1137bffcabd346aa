/*
 * Turns a held mouse button or touch into four-way player movement through a floating joystick,
 * but only on the "ZonaAventura" screen and while JuegoManager.Move is false. On the first frame
 * of a press, Update puts the joystick base under the pointer. On later frames it calls
 * CalculaDireccion, which drags the knob and sends the nearest direction to
 * AventuraManager.PersonajePlayer.moveChar. On release the joystick is parked away and the
 * character texture is reset. State is shared through static fields, and Start must have found the
 * joystick before the first press.
 */
using UnityEngine;

public class BotonesZonaManager : MonoBehaviour
{
    public static float OffsetX;
    public static GameObject Personaje;
    public static GameObject JoyStick;
    public static GameObject JoyStickBola;

    /// <summary>
    /// The base position is kept in world units and in screen pixels from the first frame of a
    /// press. The finger positions are refreshed on each CalculaDireccion call.
    /// </summary>
    private Vector3 PosicionJoyObj;
    private Vector3 PosicionDedoObj;
    private Vector2 PosicionJoy;
    private Vector2 PosicionDedo;
    public static bool Moviendo = false;

    /// <summary>
    /// MargenStick is the knob distance from the base that triggers clamping. ClampStick is the
    /// half-width of the square the knob is clamped into.
    /// </summary>
    private float MargenStick = 0.7f, ClampStick = 0.7f;
	private static float scrollSpeed = 0.2f;

	public static float Velocidad=3;
	public static float LimiteXD = 4;
	public static float LimiteXI = -2.5f;

    public static bool Boton1Act;
    public static bool Boton2Act;
    public static bool Boton3Act;
    public static bool Boton4Act;

    void Start() {
        JoyStick = GameObject.Find("Joystick");
        // Update and CalculaDireccion use both objects directly, so this lookup must succeed
        // before the first press.
        JoyStickBola = JoyStick.transform.Find("BolaStick").gameObject;

    }

    void Update()
    {
        if (JuegoManager.Pantalla == "ZonaAventura" && !JuegoManager.Move)
        {
            //PLAYER MOVEMENT
            if (Input.GetMouseButton(0))
            {
                // The base screen position saved here is the reference that every later direction
                // choice during this press is measured from.
                if (!Moviendo)
                {
                    PosicionJoyObj = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    JoyStick.transform.position = new Vector3(PosicionJoyObj.x, PosicionJoyObj.y, 2);
                    PosicionJoy = new Vector2(Input.mousePosition.x, Input.mousePosition.y);

                    Moviendo = true;
                }
                else
                {
					// While MovePerson.Calcula is false, the knob stays frozen and no movement is
					// sent.
					if(MovePerson.Calcula)
                    	CalculaDireccion();
                }
            }
            else
            {
                if (Moviendo)
                {
                    Moviendo = false;
                    // Parks the joystick at x=400 and sets the character texture to the (0,0)
                    // direction.
                    JoyStick.transform.position = new Vector3(400, 0, 0);

                    GameObject personaje = GameObject.Find("Character");
                    personaje.transform.GetComponent<CharacterTexture>().DirectionTexture(0, 0);

                }
            }
        }


    }

    void CalculaDireccion()
    {
        PosicionDedoObj = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        JoyStickBola.transform.position = new Vector3(PosicionDedoObj.x, PosicionDedoObj.y, 2);

        // The clamp is per axis, so a diagonal drag can leave the knob up to about 0.99 units from
        // the base, not 0.7.
        if (Vector3.Distance(PosicionDedoObj, PosicionJoyObj) > MargenStick)
        {
            Vector3 diff = JoyStick.transform.position;
            JoyStickBola.transform.position = new Vector3(
                Mathf.Clamp(PosicionDedoObj.x, diff.x - ClampStick, diff.x + ClampStick),
                Mathf.Clamp(PosicionDedoObj.y, diff.y - ClampStick, diff.y + ClampStick), 2);
        }

        PosicionDedo = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        // Drags under 0.1 world units from the base send no movement and do not reset the texture.
        if (Vector3.Distance(PosicionJoyObj, PosicionDedoObj) > 0.1f)
        {
            Vector2 right = new Vector2(PosicionJoy.x + 5, PosicionJoy.y);
            Vector2 left = new Vector2(PosicionJoy.x - 5, PosicionJoy.y);
            Vector2 up = new Vector2(PosicionJoy.x, PosicionJoy.y + 5);
            Vector2 down = new Vector2(PosicionJoy.x, PosicionJoy.y - 5);

            //Right=0; Left=1; Up=2; Down=3; Stop=5;
            float[] diffs = {
                    Vector2.Distance(PosicionDedo, right),
                    Vector2.Distance(PosicionDedo, left),
                    Vector2.Distance(PosicionDedo, up),
                    Vector2.Distance(PosicionDedo, down),
                };

            // Example: base (100,100), finger (130,105) gives right 25.5, left 35.4, up 30, down
            // 31.6, so index 0 wins and the player moves right. Ties keep the earlier index,
            // because the comparison is strict.
            int quadrant = -1;
            float diffDistance = 100000.0f;
            for (int index = 0; index < diffs.Length; ++index)
            {
                if (diffs[index] < diffDistance)
                {
                    diffDistance = diffs[index];
                    quadrant = index;
                }
            }
            // Stop is chosen only when the finger is within 3 pixels of one of the four reference
            // points. A finger exactly on the base is 5 pixels from all four and picks right.
            if (diffDistance < 3) {
                quadrant = 5;
            }


            if (quadrant == 1)
            {
                AventuraManager.PersonajePlayer.moveChar(-1, 0);
            }
            else if (quadrant == 0)
            {
                AventuraManager.PersonajePlayer.moveChar(1, 0);
            }
            else if (quadrant == 2)
            {
                AventuraManager.PersonajePlayer.moveChar(0, 1);
            }
            else if (quadrant == 3)
            {
                AventuraManager.PersonajePlayer.moveChar(0, -1);
            }
            else
            {
                GameObject personaje = GameObject.Find("Character");
                personaje.transform.GetComponent<CharacterTexture>().DirectionTexture(0, 0);
            }


        }

    }


	/// <summary>
	/// Walking frames advance every 0.1 and idle frames every 0.2. Any other state keeps the
	/// previous timer but is still stored.
	/// </summary>
	void CambiarSprites(string Estado){
		if (Estado == "CAMINANDO") {
			Sprites.FinContadorSprites = 0.1f;
		} else if (Estado == "IDLE") {
			Sprites.FinContadorSprites = 0.2f;		
		}
		Sprites.EstadoPersonaje = Estado;
	}

}

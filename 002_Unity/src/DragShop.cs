using UnityEngine;

/// <summary>
/// On the newer shop's scroll bar (ScrollBarTienda): a sideways finger drag moves the row of cards,
/// 4.5 units apart, between its starting x and the last card, when there are more cards than fit.
/// </summary>
public class DragShop : MonoBehaviour {

	/// <summary>
	/// Cards in the row; ShopManagerView sets it each time it fills the row.
	/// </summary>
	public static int NumeroInvitaciones = 0;
	private int MinimosObjetos = 3;
	private float XInicial;
	private float XAnterior;

	void Start () {
		XInicial = transform.position.x;
	}

	void Update () {
		if (Input.touchCount > 0 && NumeroInvitaciones > MinimosObjetos) {
			float XActual = Input.GetTouch (0).position.x;
			// The first frame of a touch only records where the finger is.
			if (Input.GetTouch (0).phase != TouchPhase.Began) {
				float x = Mathf.Clamp (transform.position.x + (XActual - XAnterior) * Time.deltaTime, XInicial - (NumeroInvitaciones - MinimosObjetos) * 4.5f, XInicial);
				transform.position = new Vector3 (x, transform.position.y, transform.position.z);
			}
			XAnterior = XActual;
		}
	}
}

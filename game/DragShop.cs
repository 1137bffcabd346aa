using UnityEngine;

/// <summary>
/// The newer shop's row of cards (ScrollBarTienda).
/// </summary>
public class DragShop : MonoBehaviour {

	/// <summary>
	/// Cards in the row; ShopManagerView sets it each time it fills the row.
	/// </summary>
	public static int NumeroInvitaciones = 0;
}

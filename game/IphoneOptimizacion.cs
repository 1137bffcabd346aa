/// <summary>
/// The device model the layout is tuned for: the screen kind (phone or tablet) and, apart, the
/// kind of its aspect (_CUAD). The capture screen places its notes by them and builds its chart
/// only for the pairs it knows. The game runs on an Android phone, laid out as a phone.
/// </summary>
public class IphoneOptimizacion {
	public const int PHONE_IPHONE = 1;
	public const int PHONE_IPAD = 2;
	public const int PHONE_IPHONE_CUAD = 1;
	public const int PHONE_IPAD_CUAD = 2;

	public static int APP_IPHONE = PHONE_IPHONE;
	public static int APP_IPHONE_CUAD = PHONE_IPHONE_CUAD;
}

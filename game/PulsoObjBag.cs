/*
 * On release, stores the object's id in Button.IdObject and opens the use alert, passing the
 * description only when CanUse is "Equipar".
 */
using UnityEngine;

public class PulsoObjBag : MonoBehaviour
{
	public int IdObjeto;
    public string CanUse= string.Empty;
    public string DescripcionObj = string.Empty;
	void OnMouseUp()
    {
        Button.IdObject = IdObjeto;
        if (CanUse == "OutGame")
            Alert.showAlertUsar(string.Empty, IdObjeto, CanUse);
        else if (CanUse == "Equipar")
            Alert.showAlertUsar(DescripcionObj, IdObjeto, CanUse);
        else
            Alert.showAlertUsar(string.Empty, IdObjeto, CanUse);
	}
}

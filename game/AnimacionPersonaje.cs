/*
 * Rewinds this object's animation, and ends the root character's attack mode before showing the
 * combat alert.
 */
using UnityEngine;

public class AnimacionPersonaje : MonoBehaviour
{
    void CargarAnimacion()
    {
        gameObject.animation.Rewind();
    }

    void DesactivarModoAtaque()
    {
        gameObject.transform.root.gameObject.GetComponent<CharacterTexture>().ModoAtacando = false;
        Alert.showAlertCombatesPartido();    
    }
}

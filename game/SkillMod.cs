using UnityEngine;

//
// Script que hace visibles los valores de skills de la mascota
//
public class SkillMod : MonoBehaviour {

    public string[] Skills;
    public GameObject SkillClones;

    //
    // Metodo privado ejecutado siempre al iniciar
    //
    private void Start() {
        gameObject.animation.Play("AnimationSkills");
    }

    //
    // Método publico que cambia los atributos del Skill
    //
    public void Texturize(int Value, string NameImg) {
        // The value and the texture are set together.
        this.gameObject.transform.Find("SkillValue").GetComponent<TextMesh>().text = Value.ToString();
        // The texture is loaded from Resources under Batalla/ using the given name.
        this.gameObject.renderer.material.mainTexture = Resources.Load("Batalla/" + NameImg) as Texture2D;
    }

    //
    // Método publico que realiza el auto destruccion
    //
    public void AutoDestroy() {
        // This destroys the parent, so the whole badge group goes, not only this object.
        Destroy(this.transform.parent.gameObject);
    }
}

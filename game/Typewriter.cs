using UnityEngine;

/// <summary>
/// Writes the text of its TextMesh letter by letter, by game time.
/// </summary>
public class Typewriter : MonoBehaviour {

	/// <summary>
	/// Seconds between one letter and the next.
	/// </summary>
	private const float PausaLetra = 0.04f;
	private string Texto = string.Empty;
	private float Tiempo;
	private int Letras;

	/// <summary>
	/// True until the whole text is shown.
	/// </summary>
	public bool EstaEscribiendo { get; private set; }

	/// <summary>
	/// Takes the text now in the TextMesh and writes it again from its first letter.
	/// </summary>
	public void Write()
	{
		Texto = GetComponent<TextMesh>().text;
		Tiempo = 0;
		Letras = 0;
		EstaEscribiendo = true;
		GetComponent<TextMesh>().text = string.Empty;
	}

	/// <summary>
	/// Shows the whole text at once.
	/// </summary>
	public void Stop()
	{
		EstaEscribiendo = false;
		GetComponent<TextMesh>().text = Texto;
	}

	void Update()
	{
		if(!EstaEscribiendo) return;
		Tiempo += Time.deltaTime;
		int letras = System.Math.Min((int)(Tiempo / PausaLetra), Texto.Length);
		if(letras != Letras)
		{
			Letras = letras;
			GetComponent<TextMesh>().text = Texto.Substring(0, Letras);
		}
		EstaEscribiendo = Letras < Texto.Length;
	}
}

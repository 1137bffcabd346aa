/*
 * Two parameterless methods that set or clear the shared static HistoriaManager.PulsacionActiva
 * flag.
 */
using UnityEngine;

public class ActivaPulso : MonoBehaviour {

	void ActivarPulso () {
		HistoriaManager.PulsacionActiva = true;
	}

	void DesActivarPulso () {
		HistoriaManager.PulsacionActiva=false;
	}
}

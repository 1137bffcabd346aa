/*
 * Both static methods return a new, empty Hashtable on every call, whatever file name is passed.
 */
using UnityEngine;
using System.Collections;

public class LoadXml : MonoBehaviour {
	public static Hashtable LeerXML (string Fichero) {
		Hashtable hashtable = new Hashtable ();
		
		return hashtable;
	}
	public static Hashtable LeerXML2 (string Fichero) {
		Hashtable hashtable = new Hashtable ();
		
		return hashtable;
	}
}

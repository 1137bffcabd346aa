/*
 * Empty component deriving from Behaviour, with no members of its own.
 */
using UnityEngine;

public class Friend: Behaviour {
		
}

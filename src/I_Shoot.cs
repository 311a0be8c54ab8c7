/*
 * Contract with a single parameterless Shoot method for implementing types.
 */
using UnityEngine;

public interface  I_Shoot {

	void Shoot();
}

/*
 * Holds no state and does nothing; Main has an empty body.
 */
using System;
using UnityEngine;

using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class findKeyOnGui : MonoBehaviour
{
	public virtual void Main()
	{
	}
}

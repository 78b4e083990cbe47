/*
 * Unity component whose OnGUI, Update and Main methods are empty.
 */
using System;

    



#pragma warning disable 219, 1591

[System.Serializable]
public class JGreeceSS1 : UnityEngine.MonoBehaviour 
{
	public void OnGUI()
	{
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}

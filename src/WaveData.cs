/*
 * Holds an array of names with no other state or behaviour.
 */
using UnityEngine;
using LitJson;

public class WaveData
{
	public string[] name;
}

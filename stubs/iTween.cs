// Stand-in for the iTween library: a fade prints, as the renderer is not rebuilt.
using System;
using UnityEngine;

public class iTween {
	public static object[] Hash(params object[] args){ return args; }
	public static void FadeTo(GameObject target, object[] args){ Console.WriteLine("FadeTo " + string.Join(" ", args)); }
}

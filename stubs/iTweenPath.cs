// Replacement for iTween's path component, written from its callers in this game (not the
// library's code): a named list of nodes that a scene holds, for MoveTo's "path".
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
	public string pathName = "";
	public List<Vector3> nodes = new List<Vector3>();

	/// <summary>The nodes of the scene's path of that name, or null if the scene has none.</summary>
	public static Vector3[] GetPath(string requestedName) => Host.All<iTweenPath>().FirstOrDefault(p => p.pathName == requestedName)?.nodes.ToArray();
}

// Stand-in for the Unity engine: only the members src/ uses.
global using Vector3 = System.Numerics.Vector3;
namespace UnityEngine;

public class MonoBehaviour {
	public Transform transform = new();
	public ParticleEmitter particleEmitter = new();
}

public class GameObject {
	private static System.Collections.Generic.List<GameObject> scene = new();
	public string tag;
	public Transform transform = new();

	public GameObject () {
		scene.Add(this);
	}

	/// <summary>
	/// An undefined tag gives an empty array here; Unity throws instead.
	/// </summary>
	public static GameObject[] FindGameObjectsWithTag (string tag) {
		return scene.FindAll(o => o.tag == tag).ToArray();
	}
}

public class Transform {
	public Vector3 position;
}

public class ParticleEmitter {
	public float minEmission;
	public float maxEmission;
	public bool emit;
}

public static class Time {
	public static float deltaTime;
}

// Stands in for the Unity engine and its Social service: only what is called.
using System.Collections;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine {
  public class GameObject {
    static List<GameObject> all = new();
    List<Component> parts = new();
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform;
    public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); all.Add(this); }
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() where T : Component => (T)parts.Find(c => c is T);
    public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this }; parts.Add(c); return c; }
    /// <summary>
    /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => all.FindLast(g => g.activeSelf && g.tag == tag);
    // Calls a script's private method.
    public void SendMessage(string method, params object[] value) {
      // Public methods are skipped here, unlike Unity's SendMessage, which calls them too.
      foreach (Component c in parts) c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, value);
    }
  }
  public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
  }
  public class Transform : Component {
    List<Transform> children = new();
    public Vector3 position;
    public void Translate(float x, float y, float z) { position.x += x; position.y += y; position.z += z; }
    public void SetParent(Transform parent) => parent.children.Add(this);
    public Transform Find(string name) => children.Find(t => t.gameObject.name == name);
  }
  public class MonoBehaviour : Component {
    /// <summary>
    /// Runs the coroutine to its end at once and sleeps through each wait, unlike Unity, which
    /// resumes it on later frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) {
      while (routine.MoveNext())
        if (routine.Current is WaitForSeconds w) Thread.Sleep((int)(w.seconds * 1000));
    }
  }
  public record WaitForSeconds(float seconds);
  public struct Vector2 { public float x, y; public static Vector2 zero; }
  public struct Vector3 { public float x, y, z; }
  public class Collider2D : Component { }
  public class Rigidbody2D : Component { public Vector2 velocity; }
  public class AudioSource : Component { public bool isPlaying; public void Play() => isPlaying = true; }
  public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
  public static class PlayerPrefs {
    static Dictionary<string, int> ints = new();
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
  }
  public static class Social {
    public class LocalUser { public bool authenticated; }
    public static LocalUser localUser = new();
    public static void ReportScore(long score, string board, Action<bool> callback) {
      Console.WriteLine($"Score {score} reported to {board}");
      callback(true);
    }
  }
}

// Stand-in for Unity's SceneManager (see UnityEngine.cs); it also runs the frames.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public struct Scene
{
    public int buildIndex;
}

public static class SceneManager
{
    public static string[] names; // both set by the host
    public static System.Action<int> build;
    public static List<GameObject> objects = new();
    public static List<IEnumerator> coroutines = new();
    static Scene active;

    public static Scene GetActiveScene() => active;
    public static void LoadScene(string sceneName) => LoadScene(System.Array.IndexOf(names, sceneName));

    public static void LoadScene(int sceneBuildIndex)
    {
        objects.Clear();
        coroutines.Clear();
        active.buildIndex = sceneBuildIndex;
        build(sceneBuildIndex);
        objects.ForEach(gameObject => gameObject.SendMessage("Start"));
    }

    public static void Frame(float seconds)
    {
        Time.time += seconds * Time.timeScale;
        objects.ForEach(gameObject => gameObject.SendMessage("Update"));
        // Only WaitForSeconds yields are handled; yielding null throws here, where Unity resumes
        // the routine next frame.
        coroutines.RemoveAll(routine => ((WaitForSeconds)routine.Current).end <= Time.time && !routine.MoveNext());
    }
}

// A stand-in for Unity's scene loading: a scene is built by the host, and loading one drops the old one.
using System;

namespace UnityEngine.SceneManagement;

public struct Scene
{
    public string name;
    public int buildIndex;
}

public static class SceneManager
{
    public static string[] names;
    public static Action<int> build;
    static int active;
    public static Scene GetActiveScene() => new Scene { name = names[active], buildIndex = active };
    public static void LoadScene(string name) => LoadScene(Array.IndexOf(names, name));

    public static void LoadScene(int index)
    {
        if (index == names.Length)
        {
            return;
        }
        // This stub drops the old components and pending Invoke calls at once, while Unity
        // finishes the load in the next frame.
        Frame.all.Clear();
        Frame.calls.Clear();
        active = index;
        build(index);
    }
}

// The engine's part for the scripts in src/: the scene they expect, and the frames that run them.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public class Viewer
{
    /// <summary>Length of every frame but a `wait`, in seconds.</summary>
    public const float FrameTime = 0.02f;

    public readonly GameObject camera = new GameObject();
    public readonly GameObject model = new GameObject();
    public readonly GameObject[] skins;
    public readonly GameObject ui = new GameObject();
    private readonly GameObject[] scene;

    public Viewer()
    {
        camera.AddComponent<Camera>();
        camera.AddComponent<Camara_f>();
        model.AddComponent<Animation>();
        model.AddComponent<Animaciones>();
        var mouse = model.AddComponent<Mouse_1>();
        mouse.speed = 12f;
        mouse.friction = 0.5f;
        mouse.lerpSpeed = 1.5f;
        model.AddComponent<Rotacion>();
        skins = new[] { Skin<textura_1>(1), Skin<textura_2>(2), Skin<textura_3>(3), Skin<textura_4>(4), Skin<textura_5>(5) };
        ui.AddComponent<Buttons>();
        ui.AddComponent<Buttons_texture>();
        var picker = ui.AddComponent<Skins>();
        picker.one = skins[0];
        picker.two = skins[1];
        picker.three = skins[2];
        picker.four = skins[3];
        picker.five = skins[4];
        scene = new[] { camera, model }.Concat(skins).Append(ui).ToArray();
    }

    private static GameObject Skin<T>(int number) where T : MonoBehaviour, new()
    {
        var skin = new GameObject();
        skin.AddComponent<Renderer>();
        dynamic textures = skin.AddComponent<T>();
        textures.one = new Texture { name = $"skin{number}_set1" };
        textures.two = new Texture { name = $"skin{number}_set2" };
        textures.three = new Texture { name = $"skin{number}_set3" };
        return skin;
    }

    /// <summary>
    /// Runs one frame with this input. OnGUI goes before Update, so the frame's own Update already
    /// applies what a button chose.
    /// </summary>
    public void Frame(float seconds, float mouseX = 0, float mouseY = 0, float wheel = 0, bool left = false, (float, float)? click = null)
    {
        Time.deltaTime = seconds;
        Input.SetFrame(mouseX, mouseY, wheel, left);
        GUI.click = click;
        foreach (var method in new[] { "OnGUI", "Update" })
            foreach (var gameObject in scene)
                gameObject.SendMessage(method);
    }

    /// <summary>Runs the frame that one input line asks for; false, and no frame, for a line it cannot read.</summary>
    public bool Step(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var values = new float[words.Length];
        for (var i = 1; i < words.Length; i++)
            if (!float.TryParse(words[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i - 1]))
                return false;
        switch (words.FirstOrDefault(), words.Length - 1)
        {
            case ("click", 2): Frame(FrameTime, click: (values[0], values[1])); return true;
            case ("wheel", 1): Frame(FrameTime, wheel: values[0]); return true;
            case ("drag", 2): Frame(FrameTime, values[0], values[1], left: true); return true;
            case ("move", 2): Frame(FrameTime, values[0], values[1]); return true;
            case ("wait", 1): Frame(values[0]); return true;
            default: return false;
        }
    }

    /// <summary>The clip playing, each skin shown or hidden with its texture, the field of view, the model's rotation.</summary>
    public string State() => string.Join(" | ",
        "clip " + model.GetComponent<Animation>().playing,
        string.Join(" ", skins.Select(skin => skin.GetComponent<Renderer>()).Select((renderer, i) =>
            $"{i + 1}:{(renderer.enabled ? "shown" : "hidden")}:{renderer.material.mainTexture?.name}")),
        FormattableString.Invariant($"fov {camera.GetComponent<Camera>().fieldOfView:0.##}"),
        "rotation " + model.transform.rotation);
}

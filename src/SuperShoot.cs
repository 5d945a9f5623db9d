/*
 * Saves screenshots on key presses. F12 captures the screen as displayed, while K renders the main
 * camera off-screen at resWidth by resHeight and writes the pixels as a PNG. Each kind keeps its
 * own counter in PlayerPrefs, so file numbers carry across sessions.
 */
using System;
using System.IO;
using UnityEngine;

[Serializable]
public class SuperShoot : MonoBehaviour
{
    public int super_shot_num;
    public int shot_num;
    public int resWidth;
    public int resHeight;
    public SuperShoot()
    {
        // Values set in the Inspector replace these defaults once the component is loaded.
        resWidth = 4096;
        resHeight = 2048;
    }
    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.F12)) Screenshot();
        if (Input.GetKeyDown("k")) Supershot();
    }
    public virtual void Screenshot()
    {
        shot_num = PlayerPrefs.GetInt("ShootNum", 1);
        // The stored default is 1 and is raised before use, so the first file is numbered 2.
        shot_num++;
        PlayerPrefs.SetInt("ShootNum", shot_num);
        string filename;
        filename = "PlanetSoccer" + shot_num + ".png";
        Application.CaptureScreenshot(filename);
        Debug.Log("SCREENSHOT :: screenshot to: " + filename);
    }
    public virtual void Supershot()
    {
        Camera camera_helper = Camera.main;
        super_shot_num = PlayerPrefs.GetInt("SuperShootNum", 1);
        super_shot_num++;
        PlayerPrefs.SetInt("SuperShootNum", super_shot_num);
        RenderTexture render_texture = new RenderTexture(resWidth, resHeight, 24);
        camera_helper.targetTexture = render_texture;
        Texture2D screenshot_image = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
        camera_helper.Render();
        // ReadPixels copies from the active render texture, so it must be set before reading.
        RenderTexture.active = render_texture;
        screenshot_image.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0);
        // Clearing both lets the camera draw to the screen again.
        camera_helper.targetTexture = null;
        RenderTexture.active = null;
        UnityEngine.Object.Destroy(render_texture);
        byte[] png_image = screenshot_image.EncodeToPNG();
        UnityEngine.Object.Destroy(screenshot_image);
        string filename;
        filename = "Supershot" + super_shot_num + ".png";
        File.WriteAllBytes(filename, png_image);
        Debug.Log("SUPERSHOT :: Took screenshot to: " + filename);
    }
}

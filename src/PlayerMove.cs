/*
 * Moves this object through a maze in fixed steps and saves screen captures. Update calls Main
 * every frame. Main counts a timer down and acts on one key per 0.1-second tick, checking the keys
 * in order with up first. Z starts the ScreenShot coroutine, which writes one timestamped PNG.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.IO;

public class PlayerMove : MonoBehaviour
{
    /// <summary>
    /// Starts at zero, so the first frame acts at once.
    /// </summary>
    float timeleft;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        Main();
    }

    private const string ScreenShotFolder = "./unity_maze_data/";

    void Main()
    {
        timeleft -= Time.deltaTime;
        if (timeleft <= 0.0)
        {
            // Holding a key repeats its step every 0.1 seconds, not once per frame.
            timeleft = 0.1f;
            if (Input.GetKey("up"))
            {
                this.transform.position = this.transform.position + this.transform.forward * 0.2f;

            }
            else if (Input.GetKey("right"))
            {
                this.transform.Rotate(new Vector3(0, 30, 0));
            }
            else if (Input.GetKey("left"))
            {
                this.transform.Rotate(new Vector3(0, -30, 0));
            }
            else if (Input.GetKey("down"))
            {
                this.transform.position = this.transform.position - this.transform.forward * 0.2f;
            }
            else if (Input.GetKey("z"))
            {
                StartCoroutine("ScreenShot");
            }

        }
    }

    //截屏保存图片函数
    IEnumerator ScreenShot()
    {
        // Reading pixels needs the finished frame.
        yield return new WaitForEndOfFrame();
        Texture2D screenImage = new Texture2D(Screen.width, Screen.height, TextureFormat.RGBA32, false);
        screenImage.ReadPixels(new Rect(0, 0, screenImage.width, screenImage.height), 0, 0);
        screenImage.Apply();
        byte[] Pngbytes = screenImage.EncodeToPNG();
        DestroyImmediate(screenImage);
        string timeName = DateTime.Now.ToString("yyyyMMdd_HHmmssfff");
        // The folder must already exist.
        File.WriteAllBytes(ScreenShotFolder + timeName + ".png", Pngbytes);
    }
}

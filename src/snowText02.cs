/*
 * Sets the font and the tilt-to-steer instruction on this object's TextMesh once, when the scene
 * starts, and only if an object tagged ScoreGlobalBRIVOLIO exists. It weighs three inputs: a
 * language string saved in PlayerPrefs, the device's system language, and the language number on
 * that object's scoreGlobalBRIVOLIO component. Four blocks can swap in a Chinese, Japanese, Korean
 * or Russian font, each with its own material, shader and color. A run of separate checks then
 * writes the text, and since none of them is an else branch, the last check that matches decides
 * what is shown.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText02 : MonoBehaviour
{
    /// <summary>
    /// Only its language number is read, and each check below pairs one value with one
    /// SystemLanguage, such as 5 with Spanish or 1 with Chinese.
    /// </summary>
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    private bool isGlobalMode;
    private TextMesh text1;
    /// <summary>
    /// Starts true and is cleared only when one of the four font blocks runs.
    /// </summary>
    private bool automaticBreakLIne;
    public snowText02()
    {
        this.automaticBreakLIne = true;
    }

    public virtual void Start()
    {
        // Every later font, size and text change goes to the TextMesh on this same GameObject.
        this.text1 = (TextMesh) this.GetComponent(typeof(TextMesh));
        // Set true again here so that only the font blocks of this call can clear it.
        this.automaticBreakLIne = true;
        GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        // A Unity object converts to false when the search found nothing, and Start then ends with
        // the TextMesh left as authored.
        if ((bool) gameObject)
        {
            this.isGlobalMode = true;
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
            // PlayerPrefs.GetString returns an empty string when the key is absent, so without a
            // saved "zh-Hant" or "zh-Hans" only the system language or number 1 can choose
            // Chinese.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") ==
                "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese ||
                this.globalScoreBRIVOLIO.language == 1)
            {
                var shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                // Instantiate makes a copy of the font loaded from Resources, and the renderer
                // changes below use that copy.
                var font = (Font) UnityEngine.Object.Instantiate(Resources.Load(
                    "CustomChino", typeof(Font)));
                this.text1.font = font;
                // Chinese gets size 1.5, while the Japanese, Korean and Russian fonts below get
                // 1.3.
                this.text1.characterSize = 1.5f;
                // The renderer takes the new font's material, whose texture holds that font's
                // glyphs; the shader and color are then set on the renderer's material.
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                // The alpha passed is byte.MaxValue cast to float, which is 255.
                this.text1.transform.renderer.material.SetColor("_Color",
                    new Color(0.654f, 0.29f, 0.0f, (float) byte.MaxValue));
                this.automaticBreakLIne = false;
            }

            // The font blocks are separate ifs, so if the system language is Japanese and the
            // number is 4, both blocks run and the Russian font, applied later, stays.
            if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
            {
                var shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                var font = (Font) UnityEngine.Object.Instantiate(Resources.Load(
                    "CustomJapo", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color",
                    new Color(0.654f, 0.29f, 0.0f, (float) byte.MaxValue));
                this.automaticBreakLIne = false;
            }

            if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
            {
                var shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                var font = (Font) UnityEngine.Object.Instantiate(Resources.Load(
                    "CustomKorean", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color",
                    new Color(0.654f, 0.29f, 0.0f, (float) byte.MaxValue));
                this.automaticBreakLIne = false;
            }

            if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
            {
                var shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                var font = (Font) UnityEngine.Object.Instantiate(Resources.Load(
                    "CustomRuso", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color",
                    new Color(0.654f, 0.29f, 0.0f, (float) byte.MaxValue));
                this.automaticBreakLIne = false;
            }

            // For example, on an English device with number 1 stored, this English line is written
            // first and the Chinese check further down overwrites it.
            if (Application.systemLanguage == SystemLanguage.Spanish || this.globalScoreBRIVOLIO.language == 5)
                this.text1.text = "Mueve el dispositivo \nde un lado a otro \npara girar el trineo";
            if (Application.systemLanguage == SystemLanguage.English || this.globalScoreBRIVOLIO.language == 6)
                this.text1.text = "Tilt the device \nto move the sled \nfrom side to side";
            if (Application.systemLanguage == SystemLanguage.French || this.globalScoreBRIVOLIO.language == 7)
                this.text1.text = "Incline l'appareil \npour conduire la luge \nvers la gauche ou la droite.";
            if (Application.systemLanguage == SystemLanguage.German || this.globalScoreBRIVOLIO.language == 8)
                this.text1.text = "Neige das Gerät, \num den Schlitten von \neiner Seite zur anderen \nzu bewegen";
            if (Application.systemLanguage == SystemLanguage.Italian || this.globalScoreBRIVOLIO.language == 9)
                this.text1.text = "Inclina il dispositivo \nper muovere la slitta da una\n parte all'altra";
            if (Application.systemLanguage == SystemLanguage.Portuguese || this.globalScoreBRIVOLIO.language == 10)
                this.text1.text =
                    "Incline o dispositivo \npara mover o trenó \nde um lado a outro";
            if (Application.systemLanguage == SystemLanguage.Dutch || this.globalScoreBRIVOLIO.language == 11)
                this.text1.text =
                    "Kantel het apparaat \nom de slee van de ene\n naar de andere kant \nte bewegen";

            // This uses the same test as the Chinese font block, so Chinese text is always paired
            // with the Chinese font.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") ==
                "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese ||
                this.globalScoreBRIVOLIO.language == 1)
                this.text1.text = "倾斜机器左右\n移动雪橇";

            if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
                this.text1.text = "기기를 기울여서 썰매를 \n양쪽으로 움직이세요.";
            if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
                this.text1.text = "そりを左右に動かすに\nはデバイスを傾ける";
            // When no check matches, for instance with another system language and a number
            // outside 1 to 11, the text keeps its authored value.
            if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
                this.text1.text = "Наклоняй аппарат, \nчтобы двигать санки из \nстороны в сторону";
        }
    }
}

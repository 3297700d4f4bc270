/*
 * Sets, at scene start, the font and a hint about obstacles and swiping down on this object's
 * TextMesh, and it does so only when an object tagged ScoreGlobalBRIVOLIO is present. The saved
 * PlayerPrefs language string, the system language and the language number on that object's
 * scoreGlobalBRIVOLIO component all feed the same set of tests. Up to four font-replacement blocks
 * run first, then the text is written. Because each test is its own if, the last one to match
 * controls both the font and the text.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText04 : MonoBehaviour
{
    /// <summary>
    /// Source of the language number; for example, 8 is tested alongside German and 11 alongside
    /// Dutch.
    /// </summary>
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    private bool isGlobalMode;
    private TextMesh text1;
    /// <summary>
    /// Cleared only by the Chinese, Japanese, Korean or Russian font blocks.
    /// </summary>
    private bool automaticBreakLIne;
    public snowText04()
    {
        this.automaticBreakLIne = true;
    }

    public virtual void Start()
    {
        // The TextMesh on this GameObject, which is the target of every change that follows.
        this.text1 = (TextMesh) this.GetComponent(typeof(TextMesh));
        // Forced back to true before the tests, so only a font block in this call can clear it.
        this.automaticBreakLIne = true;
        GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        // When the tag search returns nothing, this test is false and Start leaves the TextMesh
        // untouched.
        if ((bool) gameObject)
        {
            this.isGlobalMode = true;
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
            // Without a "language" key, PlayerPrefs.GetString yields an empty string, so only the
            // system language or number 1 can select Chinese here.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") ==
                "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese ||
                this.globalScoreBRIVOLIO.language == 1)
            {
                var shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                // Instantiate copies the Resources font, so the material and shader edits stay off
                // the loaded asset.
                var font = (Font) UnityEngine.Object.Instantiate(Resources.Load(
                    "CustomChino", typeof(Font)));
                this.text1.font = font;
                // At 1.5, Chinese is drawn larger than the 1.3 used for Japanese, Korean and
                // Russian.
                this.text1.characterSize = 1.5f;
                // The renderer needs the new font's material so that its texture matches the
                // glyphs being drawn; the shader and color are applied to that material next.
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                // Alpha is byte.MaxValue as a float, which is 255.
                this.text1.transform.renderer.material.SetColor("_Color",
                    new Color(0.654f, 0.29f, 0.0f, (float) byte.MaxValue));
                this.automaticBreakLIne = false;
            }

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

            // If the system language is Korean and the number is 4, the Korean block runs first
            // and this Russian block then replaces the font.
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

            // The texts run Latin-script languages first, then Chinese, Korean, Japanese and
            // Russian, so a match on any of those last four overwrites a Latin one.
            if (Application.systemLanguage == SystemLanguage.Spanish || this.globalScoreBRIVOLIO.language == 5)
                this.text1.text = "Cuidado con los Obstáculos! \nDesliza el dedo hacia abajo \npara agacharte!";
            if (Application.systemLanguage == SystemLanguage.English || this.globalScoreBRIVOLIO.language == 6)
                this.text1.text = "Watch out for the obstacles! \nSlide down the screen \nand avoid to crush";
            if (Application.systemLanguage == SystemLanguage.French || this.globalScoreBRIVOLIO.language == 7)
                this.text1.text = "Attention aux obstacles !\n Glisse vers le bas de l'écran \nen évitant de t'écraser.";
            if (Application.systemLanguage == SystemLanguage.German || this.globalScoreBRIVOLIO.language == 8)
                this.text1.text = "Achte auf Hindernisse! \nStriche nach unten und \nvermeide einen Zusammenstoß";
            if (Application.systemLanguage == SystemLanguage.Italian || this.globalScoreBRIVOLIO.language == 9)
                this.text1.text = "Attento agli ostacoli! \nFai scorrere il dito verso il \nbasso per evitare l'impatto";
            if (Application.systemLanguage == SystemLanguage.Portuguese || this.globalScoreBRIVOLIO.language == 10)
                this.text1.text =
                    "Cuidado com os obstáculos! \nDeslize na tela, para baixo, \ne evite ser esmagado";
            if (Application.systemLanguage == SystemLanguage.Dutch || this.globalScoreBRIVOLIO.language == 11)
                this.text1.text =
                    "Kijk uit voor obstakels! \nSchuif het scherm omlaag om\n botsingen te vermijden ";

            // Because this test matches the Chinese font block exactly, the Chinese text and the
            // Chinese font are always set together.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") ==
                "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese ||
                this.globalScoreBRIVOLIO.language == 1)
                this.text1.text = "小心障碍物！\n向下滑动屏幕避免被压到";

            if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
                this.text1.text = "장애물을 조심하세요! \n화면을 밀어 내리고 부딪히지 \n않도록 피합니다.";
            if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
                this.text1.text = "障害物に注意！ \n画面を下にスライドして\nクラッシュを避ける";
            // With no match anywhere, as with a Swedish device and number 0, the authored text
            // remains.
            if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
                this.text1.text =
                    "Следи за препятствиями! \nПроводи пальцем по экрану \nвниз и избегай столкновений";
        }
    }
}

/*
 * Localizes one TextMesh label at startup, here a prompt to buy the BOOST power-up. Start finds
 * the object tagged ScoreGlobalBRIVOLIO and reads its language code together with
 * Application.systemLanguage and, for Chinese, a stored PlayerPrefs tag. Four branches swap in a
 * Resources font, a shader and a colour for Chinese, Japanese, Korean and Russian, then eleven
 * branches write the text. Each branch is a separate if, so several can fire, and the last one to
 * run decides the final font and text.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText10 : MonoBehaviour
{
    /// <summary>
    /// Starts true from the constructor and again at the top of Start; it ends false only when one
    /// of the four font-swapping branches has run.
    /// </summary>
    private bool automaticBreakLIne;
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    private bool isGlobalMode;
    private TextMesh text1;

    public snowText10()
    {
        this.automaticBreakLIne = true;
    }

    public virtual void Main()
    {
    }

    public virtual void Start()
    {
        Shader shader;
        Font font;
        // The TextMesh must sit on this same GameObject, because every later branch writes through
        // text1 with no null check.
        this.text1 = (TextMesh) base.GetComponent(typeof(TextMesh));
        this.automaticBreakLIne = true;
        // If no object carries the tag, the block below is skipped entirely and the label keeps
        // the text and font it was given in the editor.
        GameObject obj2 = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (obj2)
        {
            this.isGlobalMode = true;
            // The tagged object must also hold a scoreGlobalBRIVOLIO component, since its language
            // field is read in every condition below without a guard.
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) obj2.GetComponent(typeof(scoreGlobalBRIVOLIO));
            // Chinese is picked by any one of four signals: a stored PlayerPrefs language of
            // zh-Hant or zh-Hans, a Chinese device language, or language code 1. The same test is
            // repeated before the Chinese text is written.
            if (((PlayerPrefs.GetString("language") == "zh-Hant") || (PlayerPrefs.GetString("language") == "zh-Hans")) || ((Application.systemLanguage == SystemLanguage.Chinese) || (this.globalScoreBRIVOLIO.language == 1)))
            {
                shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                // A new copy of the font asset is made and its material becomes the renderer's
                // material. The shader and _Color are set only after that assignment, so they
                // change the font's material and not the one it replaced.
                font = (Font) UnityEngine.Object.Instantiate(Resources.Load("CustomChino", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.5f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
                this.automaticBreakLIne = false;
            }
            // These are plain ifs, not else-ifs. With device language Japanese and code 4, the
            // Japanese font is applied first and then replaced by the Russian one.
            if ((Application.systemLanguage == SystemLanguage.Japanese) || (this.globalScoreBRIVOLIO.language == 2))
            {
                shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                font = (Font) UnityEngine.Object.Instantiate(Resources.Load("CustomJapo", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
                this.automaticBreakLIne = false;
            }
            if ((Application.systemLanguage == SystemLanguage.Korean) || (this.globalScoreBRIVOLIO.language == 3))
            {
                shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                font = (Font) UnityEngine.Object.Instantiate(Resources.Load("CustomKorean", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
                this.automaticBreakLIne = false;
            }
            if ((Application.systemLanguage == SystemLanguage.Russian) || (this.globalScoreBRIVOLIO.language == 4))
            {
                shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                font = (Font) UnityEngine.Object.Instantiate(Resources.Load("CustomRuso", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
                this.automaticBreakLIne = false;
            }
            // The Latin-script branches only replace the text and keep the label's existing font,
            // size and material.
            if ((Application.systemLanguage == SystemLanguage.Spanish) || (this.globalScoreBRIVOLIO.language == 5))
            {
                this.text1.text = "Por ejemplo \ncompra el Power-Up Boost";
            }
            if ((Application.systemLanguage == SystemLanguage.English) || (this.globalScoreBRIVOLIO.language == 6))
            {
                this.text1.text = "Let's try, \nPurchase the BOOST power-up";
            }
            if ((Application.systemLanguage == SystemLanguage.French) || (this.globalScoreBRIVOLIO.language == 7))
            {
                this.text1.text = "Essayons, \nachète le bonus ACCÉLÉRATEUR.";
            }
            if ((Application.systemLanguage == SystemLanguage.German) || (this.globalScoreBRIVOLIO.language == 8))
            {
                this.text1.text = "Versuchen wir es, \nkaufe ein BOOST-Power-up";
            }
            if ((Application.systemLanguage == SystemLanguage.Italian) || (this.globalScoreBRIVOLIO.language == 9))
            {
                this.text1.text = "Prova, acquista \nil power-up BOOST";
            }
            if ((Application.systemLanguage == SystemLanguage.Portuguese) || (this.globalScoreBRIVOLIO.language == 10))
            {
                this.text1.text = "Vamos tentar isso, \ncompre o BOOST Power-up";
            }
            if ((Application.systemLanguage == SystemLanguage.Dutch) || (this.globalScoreBRIVOLIO.language == 11))
            {
                this.text1.text = "Probeer maar! \n Koop de BOOST power-up ";
            }
            // The non-Latin text branches come after all the Latin ones, so they win any overlap.
            // With device language English and code 4, the English line is written first and then
            // overwritten by the Russian one, which matches the Russian font chosen above.
            if (((PlayerPrefs.GetString("language") == "zh-Hant") || (PlayerPrefs.GetString("language") == "zh-Hans")) || ((Application.systemLanguage == SystemLanguage.Chinese) || (this.globalScoreBRIVOLIO.language == 1)))
            {
                this.text1.text = "我们来试试看吧，\n来购买 BOOST（加速）\n能力提升道具";
            }
            if ((Application.systemLanguage == SystemLanguage.Korean) || (this.globalScoreBRIVOLIO.language == 3))
            {
                this.text1.text = "한번 해 봅시다. \n부스트 파워업을 구매하세요.";
            }
            if ((Application.systemLanguage == SystemLanguage.Japanese) || (this.globalScoreBRIVOLIO.language == 2))
            {
                this.text1.text = "ブースト・パワーアップ\nを購入してみよう";
            }
            if ((Application.systemLanguage == SystemLanguage.Russian) || (this.globalScoreBRIVOLIO.language == 4))
            {
                this.text1.text = "Попробуй! Купи \nBOOST power-up";
            }
        }
    }
}

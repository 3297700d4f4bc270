/*
 * Writes a localized hint telling the player to keep playing for coins or visit the free-coins
 * menu into a TextMesh, once, when Start runs. Start locates the object tagged ScoreGlobalBRIVOLIO
 * and compares its language code, the device language and a PlayerPrefs tag for Chinese against
 * each language in turn. Four blocks change the font, size, shader and colour for non-Latin
 * scripts. Eleven blocks set the message. Because every block is its own if, a later match
 * overwrites an earlier one.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText12 : MonoBehaviour
{
    /// <summary>
    /// Constructor and Start both set it true; it becomes false only inside the four font blocks.
    /// </summary>
    private bool automaticBreakLIne;
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    /// <summary>
    /// True once the tagged object has been found; it stays false when Start finds none.
    /// </summary>
    private bool isGlobalMode;
    private TextMesh text1;

    public snowText12()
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
        // The label's TextMesh is expected on this GameObject; a missing one would make the first
        // write fail.
        this.text1 = (TextMesh) base.GetComponent(typeof(TextMesh));
        this.automaticBreakLIne = true;
        // When nothing has this tag, the label is left exactly as authored.
        GameObject obj2 = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (obj2)
        {
            this.isGlobalMode = true;
            // The component's language field is read unguarded in every later condition, so the
            // tagged object must carry it.
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) obj2.GetComponent(typeof(scoreGlobalBRIVOLIO));
            // Matches Chinese when the stored language is zh-Hant or zh-Hans, when the device
            // language is Chinese, or when the code is 1. Any single one of these is enough.
            if (((PlayerPrefs.GetString("language") == "zh-Hant") || (PlayerPrefs.GetString("language") == "zh-Hans")) || ((Application.systemLanguage == SystemLanguage.Chinese) || (this.globalScoreBRIVOLIO.language == 1)))
            {
                shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                // The font is loaded from Resources and then instantiated, giving this label a
                // private copy.
                font = (Font) UnityEngine.Object.Instantiate(Resources.Load("CustomChino", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.5f;
                // The renderer first receives the font's material. The shader swap and the _Color
                // value then act on that material, so reversing the order would leave them on the
                // previous material.
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
                this.automaticBreakLIne = false;
            }
            // Not an else-if. With device language Chinese and code 2, the Chinese font at size
            // 1.5 is replaced by the Japanese font at size 1.3.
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
            // Latin-language blocks change only the string. Font, size and material stay as they
            // were unless a font block above also matched.
            if ((Application.systemLanguage == SystemLanguage.Spanish) || (this.globalScoreBRIVOLIO.language == 5))
            {
                // Each \n is a hard line break, so this Spanish hint is drawn on four lines.
                this.text1.text = "Ahora juega para conseguir \nmás monedas o \npásate por nuestra sección \nfree coins";
            }
            if ((Application.systemLanguage == SystemLanguage.English) || (this.globalScoreBRIVOLIO.language == 6))
            {
                this.text1.text = "Now, keep playing \nto earn more coins or \ncheck out our \nfree coins menu";
            }
            if ((Application.systemLanguage == SystemLanguage.French) || (this.globalScoreBRIVOLIO.language == 7))
            {
                this.text1.text = "Continue à jouer pour\n gagner plus de pièces ou \nconsulte notre menu des \npièces gratuites.";
            }
            if ((Application.systemLanguage == SystemLanguage.German) || (this.globalScoreBRIVOLIO.language == 8))
            {
                this.text1.text = "Spiele weiter, \num noch mehr Münzen\n zu sammeln oder besuche \nunser Free-Coins-Menü";
            }
            if ((Application.systemLanguage == SystemLanguage.Italian) || (this.globalScoreBRIVOLIO.language == 9))
            {
                this.text1.text = "Ora, continua a giocare \nper guadagnare altre monete o \nscopri il nostro menu \ndi monete gratuite";
            }
            if ((Application.systemLanguage == SystemLanguage.Portuguese) || (this.globalScoreBRIVOLIO.language == 10))
            {
                this.text1.text = "Agora, continue jogando \npara ganhar mais \nmoedas ou verifique \nnosso menu de moedas grátis";
            }
            if ((Application.systemLanguage == SystemLanguage.Dutch) || (this.globalScoreBRIVOLIO.language == 11))
            {
                this.text1.text = "Blijf nu doorspelen om \nmeer munten te verdienen of kijk op \nons gratis munten menu";
            }
            // Placed after every Latin block, so for device language Spanish with code 1 the
            // Spanish hint is written and then replaced by the Chinese one.
            if (((PlayerPrefs.GetString("language") == "zh-Hant") || (PlayerPrefs.GetString("language") == "zh-Hans")) || ((Application.systemLanguage == SystemLanguage.Chinese) || (this.globalScoreBRIVOLIO.language == 1)))
            {
                this.text1.text = "现在继续玩下去，\n设法得到更多的硬币，\n也可以查看我们的免费硬币菜单";
            }
            if ((Application.systemLanguage == SystemLanguage.Korean) || (this.globalScoreBRIVOLIO.language == 3))
            {
                this.text1.text = "이제 계속 게임을 하여 \n코인을 더 획득하거나 무료 \n코인 메뉴를 확인해 보세요.";
            }
            if ((Application.systemLanguage == SystemLanguage.Japanese) || (this.globalScoreBRIVOLIO.language == 2))
            {
                this.text1.text = "ここでプレイを続けてさらに\nコインを獲得するか、\nフリーコインメニューを\nチェックします";
            }
            // The last text test, so a Russian match overrides every other language, just as the
            // Russian font block comes last among the font changes.
            if ((Application.systemLanguage == SystemLanguage.Russian) || (this.globalScoreBRIVOLIO.language == 4))
            {
                this.text1.text = "Продолжай игру, \nчтобы заработать больше \nмонет или посмотри меню \nбесплатных монет";
            }
        }
    }
}

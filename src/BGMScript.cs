/*
 * Keeps a single background-music object alive across scene loads: the instance found first
 * survives through DontDestroyOnLoad, and any later duplicate destroys its own GameObject in
 * Awake.
 */
using UnityEngine;

[RequireComponent(typeof(AudioListener))]
[RequireComponent(typeof(AudioSource))]
public class BGMScript : MonoBehaviour
{
    static BGMScript instance = null;

    public static BGMScript Instance
    {
        get
        {
            // instanceがnullの場合（Sceneを遷移した場合など）には、シーン内のBGMScriptコンポーネントを取得してinstanceに格納
            if (instance == null)
            {
                instance = (BGMScript)FindObjectOfType(typeof(BGMScript));
            }
            return instance;
        }
    }

    void Awake()
    {
 
        // sceneに存在するBgmInstanceが自分以外だったら
        if (this != Instance)
        {
            // 自身のGameObjectを破棄（Bgmが重複して鳴るのを防ぐ）
            Destroy(this.gameObject);
            // Returning here skips DontDestroyOnLoad, so the duplicate is not kept.
            return;
        }

        // Sceneを跨いでもBGMScriptを破棄しない
        DontDestroyOnLoad(this.gameObject);
    }
}

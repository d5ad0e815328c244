/*
 * Runs a branching visual-novel script: the scene number sute picks one of nine messe methods, and
 * the step index me picks which block of that method rewrites the speaker label and the four text
 * lines. Update turns a click, Enter or held Ctrl into me+1 plus a call to the active scene
 * method, unless okurinau blocks input. Timed steps set that block and schedule okuri, which lifts
 * it and sets outo so the next frame advances without input. Choice steps open senntaku and wait
 * for yes or no, which switch sute and reset me to -1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Expects four AudioSource components on its own GameObject, plus Text, CG, stob, senntaku and win
/// references set in the Inspector. All progress state is kept in private int flags that hold 0 or
/// 1 (sute and me excepted), so a reload of the scene gives a fresh instance with every one of them
/// back at its default.
/// </summary>
public class text : MonoBehaviour
{
	//流す文章
	int sute = 1;
    //winモードかwebモードか
    int web;
    //表示させるオブジェクトのタグ
    public Text neemu; //ネーム表示
    /// <summary>
    /// Every messe method clears main1 to main4 on entry, so a step shows only the lines it assigns
    /// itself. neemu is never cleared there: the speaker name stays on screen until a later step
    /// overwrites it or sets it to string.Empty.
    /// </summary>
    public Text main1; //メイン表示
    public Text main2; //メイン表示
    public Text main3; //メイン表示
    public Text main4; //メイン表示

    //文章の開始地点
    int me;
    //ウェイト
    float poji;
    //文章を流すスピード
    public float speed = 1f;

    //パネルスピード
    public static int yu;
    //黒画面
	public static int fadeO;
	
	/// <summary>
	/// yu, fadeO and fadeO2 are public static. This class writes them but never reads them. fadeO
	/// and fadeO2 are only ever assigned 1 here and are not reset here. Being static, all three
	/// keep their values across SceneManager.LoadScene, and Start does not touch them.
	/// </summary>
	public static int fadeO2;
    //window画面
    public GameObject win;
    //windowモードかどうか
    int mado;

    //fadeOを一つずらす
    int tiku;
    //okurinauを外す
    int outo;
    //戻るを出来ないようにする
    int okurinau;

    //選択肢yesかどうか
    int iesu;
    //選択肢noかどうか
    int noo;
    //決断したかどうか
    int ketudann;
    //stob用のオブジェクト
    public GameObject stob1;
    /// <summary>
    /// The four stob objects are rotated by the refusal scenes. messe3 swaps stob1 for stob2,
    /// messe5 swaps stob2 for stob3, messe7 swaps stob3 for stob4, and messe9 swaps stob4 back to
    /// stob1, which restores the starting arrangement once the full refusal route is finished.
    /// </summary>
    public GameObject stob2;
    public GameObject stob3;
    public GameObject stob4;
    //選択肢用のオブジェクト
    public GameObject senntaku;

    //CGのオブジェクト
    public GameObject cg1; //シン＝ユウ→サトシ(ＧＯ)現る
	/// <summary>
	/// SetActive is the only call made on these CG objects. Turning one on never turns another off,
	/// so any step that replaces an image must hide the earlier ones by name. A CG left active
	/// simply stays visible under the next one.
	/// </summary>
	public GameObject cg2; //ニュースの声
	public GameObject cg3; //ユウ＝ジン
	public GameObject cg4; //ねこちゃん
	public GameObject cg5; //学校と左右に猫ちゃん
	public GameObject cg6; //学校と右にユウ＝ジン
	public GameObject cg7; //モンスターボール
	public GameObject cg8; //おこのサトシ
	public GameObject cg9; //キャピキャピ☆JOE
	public GameObject cg11; //墓場とキャピキャピ☆JOE
	public GameObject cg12; //絶望のサトシ
    public GameObject cg13; //サトシの顔
    public GameObject cg14; //警察の人
    public GameObject cg15; //閻魔と地獄
    public GameObject cg16; //サトシゲームオーバー
    public GameObject cg17; //閻魔大王
	public GameObject cg18; //絶望のサトシ
	public GameObject cg19; //閻魔大王
    public GameObject cg20; //閻魔大王

    //BGMとかSEのオブジェクト
    AudioSource oto1;
	/// <summary>
	/// When each source plays. oto1 starts near the opening of each act and is stopped at the
	/// ultimatum line. oto2 starts on the step after that. oto3 plays whenever yes or no is chosen.
	/// oto4 starts on the first step of each refusal scene and stops at that act's end, and it
	/// starts once more on the final clear screen.
	/// </summary>
	AudioSource oto2;
	AudioSource oto3;
	AudioSource oto4;

    // Use this for initialization
    void Start ()
	{
        //セリフ（ネーム、メイン）初期化
        neemu.text = string.Empty;
		// These lines are cleared before messe1 runs, so no text placed in the scene shows
		// through. messe1 clears main1 to main4 again itself, but neemu is cleared only here.
		main1.text = string.Empty;
		main2.text = string.Empty;
		main3.text = string.Empty;
		main4.text = string.Empty;
		
		//最初のセリフを読む
        messe1();

        //戻るを使えなくする
        okurinau = 0;

        //windmodeにしている
        mado = 0;

        //ブラウザで動いているならwebモード
        web = Application.platform == RuntimePlatform.WebGLPlayer ? 1 : 0;

        //オブジェクトを取得
        AudioSource[] audioSources = GetComponents<AudioSource>();
		// messe1 has already run above with me at 0, before these sources are assigned. For that
		// reason step 0 of messe1 must not use any oto field. GetComponents returns the sources in
		// component order on the GameObject, and indexing 0 to 3 throws IndexOutOfRangeException
		// if fewer than four are attached.
		oto1 = audioSources[0];
		oto2 = audioSources[1];
		oto3 = audioSources[2];
		oto4 = audioSources[3];

        //黒幕にする
        GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
		// Each Resources.Load plus Instantiate, here and in the script steps, creates a new
		// instance at the world origin. This class keeps no reference to any of them and never
		// destroys them.
		Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);
	}
	
	// Update is called once per frame
	void Update ()
	{
        //選択肢を表示しない時に戻るを押しても戻らないようにする
        if(ketudann == 1)
		{
			// This release runs only while ketudann is 1, that is, after a choice step has opened
			// senntaku and yes or no has set iesu or noo. Clearing okurinau here lets the outo
			// flag set by the handler pass the check below in the same Update, so the new scene's
			// step 0 appears without a further click.
			if (iesu == 1 || noo ==1)
			{
            	okurinau = 0;
            	ketudann = 0;
			}
		}

        //スキップを使えなくしているならその処理はしない
        if(okurinau == 0)
        {
            //次に進むキー条件
            if(Input.GetMouseButtonDown(0)||Input.GetKeyDown("return") || Input.GetKeyDown("enter") || Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl") || outo == 1)
            {
                //その文章の開始地点よりどれだけ進んでいるかを進めている
                me = me + 1;

			    //パネルスピードを鞄状態にして流れるようにする
			    yu =1;

                //outoを０に戻す
                outo = 0;

                //それぞれの停止したセリフを継続するための条件
                if(sute == 1)
			    {
				    // Each advance adds one to me and asks the current scene method to redraw.
				    // That method walks its blocks with tiku and runs only the block whose index
				    // equals me; for example, me 4 in messe1 skips tiku 0 to 3 and runs the fifth
				    // block. Ctrl is read with GetKey rather than GetKeyDown, so holding it
				    // advances one step per frame. This fast skip still stops at every choice,
				    // because choice steps schedule no okuri.
				    messe1();
			    }
			    else if(sute == 2)
			    {
				    messe2();
			    }
			    else if(sute == 3)
			    {
				    messe3();
			    }
			    else if(sute == 4)
			    {
				    messe4();
			    }
			    else if(sute == 5)
			    {
				    messe5();
			    }
			    else if(sute == 6)
			    {
				    messe6();
			    }
			    else if(sute == 7)
			    {
				    messe7();
			    }
			    else if(sute == 8)
			    {
				    messe8();
			    }
			    else if(sute == 9)
			    {
				    // sute runs from 1 to 9. Any other value matches no branch: me still rises but
				    // nothing is redrawn.
				    messe9();
			    }
            }
        }

        //次に画像にしますよキー条件
        if(Input.GetMouseButtonDown(1))
        {
            //1クリックで全画面
            //2クリックでウインドウモードに戻る
            if(mado == 0)
            {
				// Right click toggles win and mado between active and hidden. This check sits
				// outside the okurinau guard, so the window can be toggled during timed steps and
				// while a choice is open.
				win.SetActive(false);
                mado = 1;
            }
            else if(mado == 1)
            {
				// Shows win again and puts mado back to 0, so the next right click hides it once
				// more.
				win.SetActive(true);
                mado = 0;
            }
        }
    }
	
	/// <summary>
	/// Opening act, ending at the first choice. Step numbers are implicit: tiku starts at 0 and
	/// goes up after every block, and me is compared against it. Inserting or removing a block
	/// therefore shifts the index of every later step. Nothing outside these methods stores a step
	/// number, so such edits only change which click reaches which block.
	/// </summary>
	void messe1()
	{
		//セリフを初期化
        main1.text = string.Empty;
		main2.text = string.Empty;
		main3.text = string.Empty;
		main4.text = string.Empty;

        //１文ずつ進むようにしている
        tiku = 0;

		//それぞれのセリフに合わせて、セリフ（ネーム、メイン）、音を出す
        if(me == tiku)
		{
            // Step 0 runs from Start before the audio sources exist, so it sets only text. It is
            // the only step in this run of lines that sets neemu.
            neemu.text = "サトシ";
			main1.text = "「………………」";
        }tiku++;
		if(me == tiku)
		{
			// Steps 1 to 3 set only main1, so the speaker name from step 0 stays on screen.
			main1.text = "「…………」";
        }tiku++;
		if(me == tiku)
		{
			main1.text = "「……」";
        }tiku++;
		if(me == tiku)
		{
            main1.text = "「はっ……！？」";
        }tiku++;
		
        // Repeats step 3's text because the lines were cleared on entry. wait then holds it for
        // 1.5 s while fadeO is raised.
        if(me == tiku)
		{
            main1.text = "「はっ……！？」";
			wait();
			fadeO = 1;
        }tiku++;

		if(me == tiku)
		{
			// oto1 starts here, once the 1.5 s hold of the previous step has auto-advanced. It
			// keeps playing through the act until the ultimatum step stops it.
			oto1.Play();
            main1.text = "「なんだ、夢か……」";
        }tiku++;
		if(me == tiku)
		{
			main1.text = "「なにかとてつもなく悪い夢を見ていた気がする……」";
        }tiku++;
		if(me == tiku)
		{
			main1.text = "「それもこれも、多分あれのせいだ、あれ……！」";
        }tiku++;

        if(me == tiku)
		{
			// cg2 is shown only for the two broadcast steps. The step after next hides it again
			// before the next speaker talks.
			cg2.SetActive(true);
			
			neemu.text = "ニュースの声";
			main1.text = "「ご覧ください！　すごい人の量！　人がゴミのようです！";
			main2.text = "　みなさん猿のように『ポケモンＧＯ』をプレイしています！";
			main3.text = "　むしろ猿も遊んでいます！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "ニュースの声(猿)";
			main1.text = "「ウキーー！　ポケモンＧＯめっちゃ面白いウキーー！」";
        }tiku++;

		if(me == tiku)
		{
			cg2.SetActive(false);
			
			neemu.text = "サトシ";
			main1.text = "「な～にがポケモンＧＯだ。いい大人がゲームなんぞに";
			main2.text = "　夢中になりやがって。人の迷惑も考えず、街中で";
			main3.text = "　やってる奴らとか邪魔すぎなんだよ！」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「どいつもこいつも、ポケモン、ポケモン、ポケモン……。";
			main2.text = "　もっと自分の時間を大事にしろってんだ」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「俺はやらんぞ。絶対にポケモンＧＯなんてやらん！」";
        }tiku++;

		if(me == tiku)
		{
			// First half of a CG change. The kuroI overlay is spawned and fadeO2 is raised.
			// okurinau is set before the Ctrl check so that okuri can undo it immediately when
			// skipping; set after it, the block would stay on with nothing scheduled to lift it.
			// Without Ctrl, okuri fires after 0.8 s and the following step swaps the CG.
			neemu.text = string.Empty;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// Second half of the CG change. cg1 turns on and the kuroO overlay is spawned. A 0.2 s
			// auto-advance means this step never waits for a click.
			cg1.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		// Back to yu 0 on a normal text step, after the two timed steps left it at 2.
		if(me == tiku)
		{
			//画像を移動しない
			yu = 0;
			
			neemu.text = "サトシ";
			main1.text = "（ポケモンＧＯは絶対にやらない。";
			main2.text = "　ただそれだけのことなのに、なぜか妙な不安が";
			main3.text = "　脳裏をよぎる）";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "（この先、長い長い間、俺はこの不安……いや、";
			main2.text = "　苦しみと戦うことになるのではないか。";
			main3.text = "　なぜかそんな気持ちに襲われていた……）";
        }tiku++;

		// A title card shown on its own step. The speaker label is emptied so only the two title
		// lines show.
		if(me == tiku)
		{
			//画像を移動しない（黒パネルの上にあるセリフを表示する用）
			yu = 0;
			
			neemu.text = string.Empty;
			main1.text = "■第一章" ;
			main2.text = "　　親友からの誘い";
        }tiku++;

		if(me == tiku)
		{
			// A timed step that raises fadeO and holds for 1.5 s, or advances on the next frame if
			// Ctrl is held. It carries no text, because the lines were cleared on entry.
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//1.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",1.5f);
			}
        }tiku++;
		
		if(me == tiku)
		{
			//画像を移動する
			yu = 0;

			neemu.text = "サトシ";
			main1.text = "（うへぇ、朝っぱらからみんなポケモンＧＯ";
			main2.text = "　やってやがるよ……）";
        }tiku++;

		if(me == tiku)
		{
			// A short pause step. It clears the speaker and auto-advances after 0.3 s, so the CG
			// in the next step appears without a click.
			neemu.text = string.Empty;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//画像を移動しない
			yu = 2;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.3秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.3秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.3f);
			}
        }tiku++;

		if(me == tiku)
		{
			// cg3 turns on without an overlay or fade. It stays visible through the dialogue that
			// follows until the school-arrival steps hide it.
			cg3.SetActive(true);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「よう、サトシ！　遅かったアルな。";
			main2.text = "　学校遅刻しちまうアル！　早く行こうアル！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「さてはおまえ、いよいよポケモンＧＯ始めたアルか？";
			main2.text = "　そうか、そうだよなあ、おまえはサトシアル、";
			main3.text = "　ポケモンゲットの旅に出るのが自然な流れアルよ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「旅立たねぇよ！　知らねぇよ！";
			main2.text = "　俺はポケモンＧＯは絶対やらないと決めてんだよ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「はあ、おまえも強情な奴アルな。";
			main2.text = "　この街でポケモンＧＯやってないのはおまえ一人アルよ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「ほら、見てみるアル」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.3秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.3秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.3f);
			}
        }tiku++;

		if(me == tiku)
		{
			// cg4 is shown on top of cg3. Both stay active until the next overlay pair hides them.
			cg4.SetActive(true);


            //次に画像にしますよキーを全部使えなくする
            okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "ねこちゃん";
			main1.text = "「ポケモンＧＯ面白すぎワロタｗ";
			main2.text = "　これのおかげで毎日外出るようになったわｗ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「な？　この街でやってないのはおまえだけアル」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「確かにそうかもしれん……";
			main2.text = "　だが、俺はやらんと決めたからにはやらんのだ。";
			main3.text = "　歩きスマホとか問題になってるし、事故とかだって";
			main4.text = "　実際起こってる。周りが迷惑する」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「ゲームで怪我したり死んだりするなんて最悪だ！";
			main2.text = "　大体ゲームなんて子供の遊びだろ？";
			main3.text = "　とにかく、俺はやらん！　誰がなんと言おうとな！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// The CG objects shown so far are hidden while the kuroI overlay from the previous
			// step covers the screen, and only then is cg5 turned on.
			cg2.SetActive(false);
			cg3.SetActive(false);
			cg4.SetActive(false);

			cg5.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.7秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.7秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.7f);
			}
        }tiku++;

		// fadeO is raised again with a 1.5 s hold. The text lines stay blank because the method
		// cleared them on entry.
		if(me == tiku)
		{
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			neemu.text = string.Empty;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//1.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",1.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			//画像を移動する
			yu = 0;
						
			neemu.text = "サトシ";
			main1.text = "「はぁ、はぁ、やべ遅刻だ！";
			main2.text = "　俺達の通う学校、歩毛問高校ＧＯに遅刻しちまう！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//画像を移動しない
			yu = 2;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
			// cg3 was hidden by the CG change above and is turned on again here. It goes off a few
			// steps later at the gate.
			cg3.SetActive(true);
			
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.3秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.3秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.3f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「見えて来たアル！　歩毛問高校ＧＯアル！";
			main2.text = "　急いで歩毛問高校ＧＯの校門をくぐるアル！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
			// Hides cg3 on a timed 0.3 s step, so the next speaker's line appears with only the
			// background showing.
			cg3.SetActive(false);
			
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.3秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.3秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.3f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "先＝生";
			main1.text = "「歩毛問高校ＧＯに遅刻ギリギリセーフデース！";
			main2.text = "　明日からはもうちょっち早く歩毛問高校ＧＯの校門を";
			main3.text = "　くぐって歩毛問高校ＧＯに来てくだサーイ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// Same hide-then-show swap as before: cg2, cg3 and cg5 are turned off under the
			// overlay before cg6 turns on.
			cg2.SetActive(false);
			cg3.SetActive(false);
			cg5.SetActive(false);

			cg6.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.7秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.7秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.7f);
			}
        }tiku++;

		if(me == tiku)
		{
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			neemu.text = string.Empty;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//1.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",1.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 0;

			// A caption step with no speaker. yu is set to 0 here after the timed steps left it at
			// 2.
			main1.text = "――国立歩毛問高校ＧＯ・教室２－Ｓ";
			main2.text = "　　　～放課後～";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「やっと授業終わったー。真っ直ぐ帰って緩衝材潰しに";
			main2.text = "　励もうっと」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//画像を移動しない
			yu = 2;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
			// cg3 is shown again for the after-school conversation. The CG change two steps back
			// had hidden it.
			cg3.SetActive(true);
			
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.3秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.3秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.3f);
			}
        }tiku++;

		if(me == tiku)
		{
			//画像を移動する
			yu = 0;

			neemu.text = "シン＝ユウ";
			main1.text = "「サトシ、今日はおまえに話さないとならないことが";
			main2.text = "　あるアル」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「ん？　なんだよ急に？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「大事な話があるアルアナル」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「おまえ、本当にポケモンＧＯはやる気ないアルか？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「しつこいな、俺はポケモンＧＯは絶対やらん！」";
        }tiku++;

		if(me == tiku)
		{
			// oto1 stops on the ultimatum line, and the next step starts oto2. Keeping these two
			// steps adjacent makes the music change at that line.
			oto1.Stop();

			neemu.text = "シン＝ユウ";
			main1.text = "「アタイと絶交になることになってもアルか？」";
        }tiku++;

		if(me == tiku)
		{
			// oto2 starts here and is not stopped in messe2. It is stopped only by the first step
			// of the refusal scene.
			oto2.Play();

			neemu.text = "サトシ";
			main1.text = "「絶交？　どういうことだよ！？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「サトシ、おまえはポケモンＧＯをやらないせいで、学校中";
			main2.text = "　いや、街中から孤立してしまってるアル」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「アタイももう限界アル。おまえと親友でいるせいで、";
			main2.text = "　アタイも孤立する寸前に陥ってるアル」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「孤立する寸前に……」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "シン＝ユウ";
			main1.text = "「ここで決めるアル。ポケモンＧＯを始めてこちら側に";
			main2.text = "　来るか、それともやらずに孤立するか、";
			main3.text = "　今ここで決めるアルアルアナル！」";
        }tiku++;

        if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "（なんてことだ。シン＝ユウは俺の唯一の友達。";
            main2.text = "　ここで俺がポケモンＧＯの誘いを断れば、";
            main3.text = "　俺は完全なぼっちになってしまう……）";
        }tiku++;

        if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "（俺は……俺は、ポケモンＧＯを……）";
        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			//画像を移動しない
			yu = 2;
			// The choice step. senntaku opens, and ketudann becomes 1 while okurinau stays 1 with
			// no okuri scheduled, so clicks, Enter and Ctrl all do nothing until yes or no is
			// called. The previous line is written again because main1 was cleared on entry. iesu
			// and noo need no reset here: they are still 0 because no choice has been made yet.
			senntaku.SetActive(true);
			ketudann =1;

            neemu.text = "サトシ";
            main1.text = "（俺は……俺は、ポケモンＧＯを……）";
        }tiku++;

		if(me == 999999)
		{
            neemu.text = string.Empty;
            main1.text = "「";
            main2.text = string.Empty;
            main3.text = "」";
            main4.text = "」";
        }
    }

    /// <summary>
    /// Accept branch of the first choice, reached when yes() turns sute 1 into 2. It plays a short
    /// ending, then reloads the scene named main, which creates a fresh instance starting at
    /// messe1.
    /// </summary>
    void messe2()
    {
        //セリフを初期化
        main1.text = string.Empty;
        main2.text = string.Empty;
        main3.text = string.Empty;
        main4.text = string.Empty;

        //１文ずつ進むようにしている
        tiku = 0;

		//それぞれのセリフに合わせて、セリフ（ネーム、メイン）、音を出す
        if(me == tiku)
		{
			// Runs as step 0 right after yes() without a click, because outo was set by the
			// handler. oto2 from the previous scene is still playing.
			neemu.text = "サトシ";
            main1.text = "「……ユウ＝ジン、俺が間違えてたよ」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「俺、ポケモンＧＯやるよ！！」";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "ユウ＝ジン";
            main1.text = "「本当アルか！！　本当に本当に本当あるアルアナルか！？」";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "「ああ、俺も意固地になってたよ。たかがゲーム一つに」";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "「ちっぽけなこだわりなんかより、";
			main2.text = "　おまえとの友情の方がよっぽど大事だ！」";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "「さあ、行こうぜ！　ユウ＝ジン！";
			main2.text = "　ポケモンマスター目指して！」";
        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			// Fade-out half of the closing CG change. cg3 is hidden here while the overlay is
			// spawned, and cg7 appears on the next step.
			cg3.SetActive(false);
			
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			cg7.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「ポケモン、ゲットだぜ！！」";
        }tiku++;

		if(me == tiku)
		{
			// Last timed step before the ending title. It holds 2.5 s, or one frame with Ctrl, and
			// raises fadeO.
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//2.5秒達したとして次に進む
				okuri();
			}
			else
			{
				//2.5秒後に次に進む
				Invoke("okuri",2.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			// The ending title waits for a click like any normal text step.
			main1.text = "バッドエンド１　「ホモォエンド」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			// The prompt shown before the restart. The click that passes this step reaches the
			// LoadScene block.
			main1.text = "クリック……最初からもう一度プレイ";
			main2.text = "Alt+F4……ゲーム終了";
        }tiku++;

		// The final block has nothing after it. LoadScene replaces the whole scene, so me is never
		// compared against a later index.
		if(me == tiku)
		{
			//最初から
			SceneManager.LoadScene("main");
        }
    }

	/// <summary>
	/// Refusal branch of the first choice (no() turns sute 1 into 3), followed by the whole second
	/// act up to the next choice. Its first step hands the music from oto2 to oto4. The act ends by
	/// swapping stob1 for stob2 and closing with a title card.
	/// </summary>
	void messe3()
	{
		//セリフを初期化
        main1.text = string.Empty;
		main2.text = string.Empty;
		main3.text = string.Empty;
		main4.text = string.Empty;

        //１文ずつ進むようにしている
        tiku = 0;

		//それぞれのセリフに合わせて、セリフ（ネーム、メイン）、音を出す
        if(me == tiku)
		{
			// oto2 was left playing by the first choice, and it is stopped here in the same step
			// that starts oto4.
			oto2.Stop();
			oto4.Play();
			

			neemu.text = "サトシ";
            main1.text = "「ノーだ！　断固ノー！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「俺はポケモンＧＯだけは絶対にやらない！";
			main2.text = "　絶対の絶対に絶対だ！！」";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "ユウ＝ジン";
            main1.text = "「おまえはバカアル！　バカアナルアル！";
			main2.text = "　一人で孤立していればいいアル！」";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "「こっちこそポケモンＧＯやってる奴なんかと";
			main2.text = "　付き合ってらるか！　ハゲ！　ハゲろ！」";
        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			cg3.SetActive(false);
			
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// The stob rotation advances from stob1 to stob2 while the overlay spawned on the
			// previous step covers the screen.
			stob1.SetActive(false);
			stob2.SetActive(true);

			cg8.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "こうして、俺は唯一の友達であるシン＝ユウと決別し、";
            main2.text = "この学校で、いや、この街で孤立することになった……。";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = string.Empty;
            main1.text = "――第一章　完";
        }tiku++;

		if(me == tiku)
		{
			// oto4 stops on the pause after the act-end line, before the next title card. oto1
			// starts again a few steps later.
			oto4.Stop();

            neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		// The next act's title card. yu goes back to 0 after the timed step before it.
		if(me == tiku)
		{
			//画像を移動しない
			yu = 0;
			
			neemu.text = string.Empty;
			main1.text = "■第二章" ;
			main2.text = "　　彼女からの誘い";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//1.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",1.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			// oto1 restarts for this act. It runs until the ultimatum step stops it further down.
			oto1.Play();
          
			neemu.text = "サトシ";
            main1.text = "（シン＝ユウと決別してから、大体６年くらいの月日が";
            main2.text = "　流れた……）";
        }tiku++;

		if(me == tiku)
		{
          
			main1.text = "（ポケモンＧＯはいまだ飽きられることなく、";
            main2.text = "　社会現象の勢いはとどまることを知らず、";
            main3.text = "　流行りに流行って流行り倒していた）";
        }tiku++;

		if(me == tiku)
		{
          
			main1.text = "（それと同時にポケモンＧＯによる事故、事件、";
            main2.text = "　凶悪犯罪、性犯罪も増えていた）";
        }tiku++;

		if(me == tiku)
		{
          
			main1.text = "（シン＝ユウから決別して以来、俺のポケモンＧＯに";
            main2.text = "　対する憎悪は増すばかり……）";
        }tiku++;

		if(me == tiku)
		{
          
			main1.text = "（……この先ずっとポケモンＧＯからは逃れられない。";
            main2.text = "　そう思っていた俺だが、一つの妙案が浮かんだ）";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = string.Empty;

			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.3秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.3秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.3f);
			}
        }tiku++;

		if(me == tiku)
		{
            // cg9 turns on after a 0.3 s pause step, and a 0.5 s auto-advance follows before the
            // first line of dialogue.
            cg9.SetActive(true);
			
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "鹿野☆Joe";
			main1.text = "「サトシくん！　こっちこっち～！";
			main2.text = "　こっちに可愛いお墓があるよ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「あはは！　待ってよ、joe～！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "鹿野☆Joe";
			main1.text = "「あはは～！　墓地巡りサイコー！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "（俺の妙案、それは『スマホの電波の届かない田舎に引っ越す』）";
			main2.text = "　こと。ここはそんな日本で唯一の村だった）";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "（このド田舎であればポケモンＧＯをやりたくても";
            main2.text = "　やることはできない。";
            main3.text = "　俺はポケモンＧＯに完全勝利したのだ……！）";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "（今はこうして可愛い彼女も出来て、趣味の墓地巡りに";
            main2.text = "　明け暮れる幸せな日々を送っている）";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// cg9 is swapped for cg11 under the overlay from the previous step.
			cg9.SetActive(false);
            cg11.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;
        
		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "（ポケモンＧＯとは無縁のやさしい世界。";
            main2.text = "　俺はついに安住の地を見つけたのだ）";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//1.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",1.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.3秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.3秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.3f);
			}
        }tiku++;

		if(me == tiku)
		{
			// cg9 is turned on again after the fade steps. cg11 is not changed in this step.
			cg9.SetActive(true);
			
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "鹿野☆Joe";
			main1.text = "「わあ、綺麗～」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "サトシ";
            main1.text = "（今日は鹿野☆joeの100歳の誕生日。";
            main2.text = "　こうして墓地が見える夜景の綺麗なレストランに";
            main3.text = "　誘って、結婚を申し込もうと思っていた）";
        }tiku++;

		if(me == tiku)
		{
          	main1.text = "「鹿野☆joe、今日は君に大事な話があるんだ」";
        }tiku++;

		if(me == tiku)
		{
          	main1.text = "「joe、君が好きだ。このそびえ立つ墓のように、";
            main2.text = "　君を幸せにしたい。僕と結婚してくれ！」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "鹿野☆Joe";
            main1.text = "「いいよ！」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "サトシ";
            main1.text = "「やったー！　鹿野☆joeを捕まえたよ！」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "鹿野☆Joe";
            main1.text = "「今日のこの日にあなたにプロポーズされるなんて、";
            main2.text = "　なんだか運命を感じちゃうわ」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "鹿野☆Joe";
            main1.text = "「サトシくん、あなたスマホは引っ越す前に";
            main2.text = "　捨てちゃったって言ってたわよね？」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "サトシ";
            main1.text = "「ああ、ここじゃスマホ電波入らないし持ってても";
            main2.text = "　意味ないからね」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "鹿野☆Joe";
            main1.text = "「だから、はい。これあなたに。私と色違いのお揃いよ」";
        }tiku++;

		if(me == tiku)
		{
			// Same music handoff as in the first act: oto1 stops here and oto2 starts on the next
			// step.
			oto1.Stop();

          	neemu.text = "サトシ";
            main1.text = "「え？　これ、スマホ？　俺に？　なんで？」";
        }tiku++;

		if(me == tiku)
		{
			oto2.Play();

          	neemu.text = "鹿野☆Joe";
            main1.text = "「やっぱりサトシ君、知らなかったんだ。今日近所に";
            main2.text = "　東京タワーの後継機、東京タワーMk-2が建ったの」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "鹿野☆Joe";
            main1.text = "「スマホの電波が入るから、ポケモンＧＯできるの！";
            main2.text = "　私、好きな人ができて、プロポーズされたら、その時は";
            main3.text = "　絶対ポケモンＧＯやるって決めてたんだ！」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "サトシ";
            main1.text = "（嘘だろ……！　ポケモンＧＯ……まさか、";
            main2.text = "　joeの口から一番聞きたくなかった言葉だ）";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "鹿野☆Joe";
            main1.text = "「店員さんに設定とか全部してもらって、ポケモンＧＯも";
            main2.text = "　入れてもらってあるからすぐに遊べるよ！」";
        }tiku++;

		if(me == tiku)
		{
          	main1.text = "「ね、一緒に最初のポケモンをゲットしよ！」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "サトシ";
            main1.text = "「joe、俺は……」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "鹿野☆Joe";
            main1.text = "「知ってるよ。サトシ君、ポケモンＧＯから逃げて";
            main2.text = "　ここに引っ越して来たんだよね？」";
        }tiku++;

		if(me == tiku)
		{
          	neemu.text = "鹿野☆Joe";
            main1.text = "「お願いだからサトシ君、ポケモンＧＯを受け入れて。";
            main2.text = "　この村はポケモンＧＯができないせいで";
            main3.text = "　日本から孤立する寸前に陥ってるの」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「孤立する寸前に……」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "鹿野☆Joe";
            main1.text = "「私はこの村の長老として、どげんかせにゃと思ったの。";
            main2.text = "　だから東京タワーMk-2をこしらえたの」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "鹿野☆Joe";
            main1.text = "「もし、あなたがポケモンＧＯをやるのを断るのなら";
            main2.text = "　結婚の話はなしよ。村にもいられなくなるわ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "鹿野☆Joe";
            main1.text = "「サトシ君、ここで決めて。ポケモンＧＯを始めて";
            main2.text = "　私と結婚するか、それともやらずに村を追いだされるか」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "（なんてことだ。ここは俺の安住の地だと思っていたのに。";
            main2.text = "　ここで俺がポケモンＧＯの誘いを断れば、";
            main3.text = "　joeを失った上、居場所もなくなってしまう……）";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "鹿野☆Joe";
            main1.text = "「お願い、サトシ君。イエスって言って。";
            main2.text = "　そうしたら、私のこと好きにできるんだよ？";
            main3.text = "　あなたのポケットモンスターで私を好きにして";
            main4.text = "　いいんだよ？」";
		}tiku++;

		// Clears ketudann, iesu and noo one step before the choice. After the first choice, one of
		// iesu or noo is still 1. Without this reset, Update's release check would fire as soon as
		// the choice step set ketudann, turn okurinau back to 0, and let a click walk past the
		// choice into indices that match no block.
		if(me == tiku)
		{
			//決断してないので
			ketudann = 0;
			//yesもnoも押してないので
			iesu = 0;
			noo = 0;
			
			neemu.text = "サトシ";
           	main1.text = "（俺は……俺は、ポケモンＧＯを……）";

        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			//画像を移動しない
			yu = 2;
			// Same choice mechanism as the first one. yes moves sute from 3 to 4, and no moves it
			// from 3 to 5.
			senntaku.SetActive(true);
			//ここでyesかnoを押したら選択肢を閉じて本編に戻る
			ketudann =1;

			neemu.text = "サトシ";
           	main1.text = "（俺は……俺は、ポケモンＧＯを……）";
        }
	}

	/// <summary>
	/// Accept branch of the second choice (sute 4). It has the same shape as messe2: six dialogue
	/// steps, an overlay-covered swap to cg7, a 2.5 s fade, the ending title, the restart prompt
	/// and a reload.
	/// </summary>
	void messe4()
	{
		//セリフを初期化
        main1.text = string.Empty;
		main2.text = string.Empty;
		main3.text = string.Empty;
		main4.text = string.Empty;

        //１文ずつ進むようにしている
        tiku = 0;

		//それぞれのセリフに合わせて、セリフ（ネーム、メイン）、音を出す
        if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「……joe、俺が間違えてたよ」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「俺、ポケモンＧＯやるよ！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "鹿野☆Joe";
            main1.text = "「やったー！　それじゃ、早速ポケモンゲットしよう！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「ああ！　そのあとは俺の自慢のポケットモンスターを";
            main2.text = "　紹介するよ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "鹿野☆Joe";
            main1.text = "「サトシ君のエッチ～！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「さあ、行こうぜ！　joe！";
			main2.text = "　夫婦で最強のポケモンマスター目指して！」";
        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			cg3.SetActive(false);
			
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// cg7 is shown on the swap half of the overlay pair, the same CG used by the other
			// accept branches.
			cg7.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「ポケモン、ゲットだぜ！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//2.5秒達したとして次に進む
				okuri();
			}
			else
			{
				//2.5秒後に次に進む
				Invoke("okuri",2.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			// The ending title for this branch. The next click shows the restart prompt, and the
			// click after that reloads.
			main1.text = "バッドエンド２　「幸せな結婚生活エンド」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			main1.text = "クリック……最初からもう一度プレイ";
			main2.text = "Alt+F4……ゲーム終了";
        }tiku++;

		// The final block of this branch reloads the scene named main, so play starts over at
		// messe1 with default instance fields.
		if(me == tiku)
		{
			//最初から
			SceneManager.LoadScene("main");
        }
    }

	/// <summary>
	/// Refusal branch of the second choice (sute 5), followed by the third act up to the next
	/// choice. It follows messe3's layout: the music handoff, the stob advance from stob2 to stob3,
	/// the act end, a title card and then the new act.
	/// </summary>
	void messe5()
	{
		//セリフを初期化
        main1.text = string.Empty;
		main2.text = string.Empty;
		main3.text = string.Empty;
		main4.text = string.Empty;

        //１文ずつ進むようにしている
        tiku = 0;

		//それぞれのセリフに合わせて、セリフ（ネーム、メイン）、音を出す
        if(me == tiku)
		{
			oto2.Stop();
			oto4.Play();
			

			neemu.text = "サトシ";
            main1.text = "「ノー！　断固ノー！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「俺はポケモンＧＯだけは絶対にやらない！";
			main2.text = "　絶対の絶対に絶対だ！！」";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "鹿野☆Joe";
            main1.text = "「私より、そんなつまらないこだわりを選ぶのね。";
			main2.text = "　もういい。長老命令よ、この村から出ていきなさい！」";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "「こっちこそポケモンＧＯやってる奴なんかと";
			main2.text = "　結婚できるか！　ハゲ！　ハゲろ！」";
        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			cg3.SetActive(false);
			
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// The stob rotation moves from stob2 to stob3, alongside cg12, while the overlay from
			// the previous step is up.
			stob2.SetActive(false);
			stob3.SetActive(true);

			cg12.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "こうして、俺は村を追いだされ、彼女と別れ、";
            main2.text = "そして、完全な孤立の身になった……。";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = string.Empty;
            main1.text = "――第二章　完";
        }tiku++;

		if(me == tiku)
		{
			oto4.Stop();

            neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			//画像を移動しない
			yu = 0;
			
			neemu.text = string.Empty;
			main1.text = "■第三章" ;
			main2.text = "　　世界からの誘い";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//1.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",1.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			// oto1 restarts for the third act. It stops at the ultimatum step later in this
			// method.
			oto1.Play();
          
			neemu.text = "サトシ";
            main1.text = "（鹿野☆joeと別れてから、１～３０年くらいの月日が";
            main2.text = "　流れた……）";
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "サトシ";
            main1.text = "（俺は人里から離れ、文明とは無縁の生活、";
            main2.text = "　自給自足の生活を送っていた……）";
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "サトシ";
            main1.text = "（ポケモンＧＯはまだ流行っているのだろうか？";
            main2.text = "　俺の人生を狂わせた悪しきゲーム）";
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "サトシ";
            main1.text = "（道具ボックスからおもむろにスマホを取り出す。";
            main2.text = "　joeから受け取ったものだが、なんとなく捨てそびれていた）";
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "サトシ";
            main1.text = "（未練があるのだろうか？　ポケモンＧＯをやるのを拒んだ";
            main2.text = "　結果、失ったものに対して）";
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "サトシ";
            main1.text = "（ふと水辺に映った自分の顔を見やる）";
        }tiku++;

		if(me == tiku)
		{
          	// cg13 is on only for this step and the next one. The step after that hides it again.
          	cg13.SetActive(true);
			
			main1.text = "（そこには見慣れた自分の顔があった。";
            main2.text = "　童顔だとよく言われるのだが、自分では実感がない）";
        }tiku++;

		if(me == tiku)
		{
          
			main1.text = "（俺は間違った選択をして来たのではないか？";
            main2.text = "　失う必要のないものを失って来たのではないか？）";
        }tiku++;

		if(me == tiku)
		{
			cg13.SetActive(false);

			neemu.text = "サトシ";
            main1.text = "（いかんいかん、弱気になっていたら自給自足生活が";
            main2.text = "　成り立たない）";
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "サトシ";
            main1.text = "（そろそろ食糧調達の時間だ。キャビア、フォアグラ";
            main2.text = "　トリュフを収穫しにいかねば）";
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "サトシ";
            main1.text = "（おや？　なんだ、なにか近づいてくるぞ）";
        }tiku++;
        
		if(me == tiku)
		{
			// cg14 appears with the first line of the character it goes with, and is hidden at the
			// start of the following overlay pair.
			cg14.SetActive(true);

			neemu.text = "警察の人";
			main1.text = "「君がサトシ君だね。私は警察の人だ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「警察の人？　俺になにか？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "警察の人";
			main1.text = "「サトシ君。警察の人からのお願いだ。君のスマホを今すぐ";
			main2.text = "　開いて欲しい。世界の危機を救えるのは君だけなんだ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「一体どういうことなんです？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "警察の人";
			main1.text = "「君はここで孤立していたから知らないと思うが、";
			main2.text = "　これを見たまえ」";
        }tiku++;
        
		if(me == tiku)
		{
			cg14.SetActive(false);
			
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// cg15 is shown on the swap half of the overlay pair. The fade steps that follow
			// advance on their own, so no click is needed until the next line of dialogue.
			cg15.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//1.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",1.5f);
			}
        }tiku++;

		if(me == tiku)
		{
		}tiku++;

		if(me == tiku)
		{
          
			neemu.text = "警察の人";
            main1.text = "「これが、今現在の地球の姿だよ。";
            main2.text = "　アジアらへん以外全部爆発してなくなってしまった」";
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "サトシ";
            main1.text = "「これが今の地球？　俺がしらない内にアジアらへん以外";
            main2.text = "　全部なくなったっていうのか……」";
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "警察の人";
            main1.text = "「原因はポケモンＧＯだよ。犯罪だけでは飽き足らず、";
            main2.text = "　戦争に使われるようになってしまったんだ」";
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "サトシ";
            main1.text = "「それ見たことか。やっぱりポケモンＧＯは人を不幸にする";
            main2.text = "　ゲームだったんだよ……！」";
        }tiku++;

		if(me == tiku)
		{
			cg14.SetActive(false);
			
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// The same overlay pair runs again, turning cg15 on once more. It is followed by the
			// same 0.5 s pause and 1.5 s fade steps as before.
			cg15.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			// cg14 comes back and cg15 goes off in the same timed step that raises fadeO, so the
			// dialogue resumes over cg14.
			cg14.SetActive(true);
			cg15.SetActive(false);

			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//1.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",1.5f);
			}
        }tiku++;

		if(me == tiku)
		{
          
			neemu.text = "サトシ";
            main1.text = "「それで、俺のスマホがどう関係してるんです？」";
        }tiku++;

		if(me == tiku)
		{
			// The music handoff for this act: oto1 stops on this line and oto2 starts on the next
			// one.
			oto1.Stop();
			
			neemu.text = "警察の人";
            main1.text = "「単刀直入に言うよ。君にポケモンＧＯを";
            main2.text = "　やって欲しいんだ」";
        }tiku++;

		if(me == tiku)
		{
			oto2.Play();

            main1.text = "「ポケモンＧＯは度重なるバージョンアップにより";
            main2.text = "　世界を破滅させるだけの力を得てしまった」";
        }tiku++;

		if(me == tiku)
		{
            main1.text = "「その力を抑制するには、初期の頃のバージョンの";
            main2.text = "　ポケモンＧＯを使って世界中のポケモンＧＯの";
            main3.text = "　ダウングレードをしてやる必要があるんだ」";
        }tiku++;

		if(me == tiku)
		{
            main1.text = "「強制アップデートのせいで初期バージョンなんて誰も";
            main2.text = "　持ってやしない。君以外は」";
        }tiku++;

		if(me == tiku)
		{
            main1.text = "「今、君がポケモンＧＯをやってくれないと、";
            main2.text = "　今度はアジアらへんまで爆発してしまうんだ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「アジアらへんまで爆発……」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "警察の人";
            main1.text = "「君にしかできないことだ。君以外の人間が君のスマホを";
            main2.text = "　触ってしまうと、なんだかんだで自動アップデートされて";
            main3.text = "　しまう。君だけが頼りなんだ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "（なんてことだ。ここで俺がポケモンＧＯをやるのを";
            main2.text = "　断ればアジアらへんまで爆発して、地球はお終いだ。";
            main3.text = "　当然俺も死ぬ……）";
        }tiku++;

		// The same reset of ketudann, iesu and noo before the choice as in messe3. It is needed
		// because the previous choice left iesu or noo at 1.
		if(me == tiku)
		{
			//決断してないので
			ketudann = 0;
			//yesもnoも押してないので
			iesu = 0;
			noo = 0;
			
			neemu.text = "サトシ";
           	main1.text = "（俺は……俺は、ポケモンＧＯを……）";

        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			//画像を移動しない
			yu = 2;
			// The third choice. yes moves sute from 5 to 6, and no moves it from 5 to 7.
			senntaku.SetActive(true);
			//ここでyesかnoを押したら選択肢を閉じて本編に戻る
			ketudann =1;

			neemu.text = "サトシ";
           	main1.text = "（俺は……俺は、ポケモンＧＯを……）";
        }
	}

	/// <summary>
	/// Accept branch of the third choice (sute 6). It has the same step layout as the other accept
	/// endings, with one more dialogue step before the overlay pair.
	/// </summary>
	void messe6()
	{
		//セリフを初期化
        main1.text = string.Empty;
		main2.text = string.Empty;
		main3.text = string.Empty;
		main4.text = string.Empty;

        //１文ずつ進むようにしている
        tiku = 0;

		//それぞれのセリフに合わせて、セリフ（ネーム、メイン）、音を出す
        if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「……警察の人、俺が間違えてたよ」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「俺、ポケモンＧＯやるよ！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "警察の人";
            main1.text = "「やったー！　これでアジアらへんまで爆発するのを防げるよ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「警察の人、ポケモンＧＯを開いたよ！　あとは";
            main2.text = "　どうしたらいい！？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "警察の人";
            main1.text = "「世界中のポケモンＧＯをダウングレードさせるために、";
            main2.text = "　まず、ミ○キーマウスをゲットするんだ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "警察の人";
            main1.text = "「そうすれば、著作権違反を恐れて世界中のポケモンＧＯが、";
            main2.text = "　一斉にダウングレードする！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「わかったよ！　やってみるよ！」";
        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			cg3.SetActive(false);
			
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			cg7.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「ミ○キーマウス、ゲットだぜ！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//2.5秒達したとして次に進む
				okuri();
			}
			else
			{
				//2.5秒後に次に進む
				Invoke("okuri",2.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			// The ending title. The restart prompt and the reload follow, on one click each.
			main1.text = "バッドエンド３　「地球を救った英雄エンド」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			main1.text = "クリック……最初からもう一度プレイ";
			main2.text = "Alt+F4……ゲーム終了";
        }tiku++;

		if(me == tiku)
		{
			//最初から
			SceneManager.LoadScene("main");
        }
    }

	/// <summary>
	/// Refusal branch of the third choice (sute 7), followed by the final act up to the last
	/// choice. It advances the stob rotation from stob3 to stob4 and starts oto4 on its first step.
	/// </summary>
	void messe7()
	{
		//セリフを初期化
        main1.text = string.Empty;
		main2.text = string.Empty;
		main3.text = string.Empty;
		main4.text = string.Empty;

        //１文ずつ進むようにしている
        tiku = 0;

		//それぞれのセリフに合わせて、セリフ（ネーム、メイン）、音を出す
        if(me == tiku)
		{
			oto2.Stop();
			oto4.Play();
			

			neemu.text = "サトシ";
            main1.text = "「ノー！　断固ノー！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「俺はポケモンＧＯだけは絶対にやらない！";
			main2.text = "　絶対の絶対に絶対だ！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "警察の人";
            main1.text = "「ええ～～！？　アジアらへんまで爆発してもいいっていうの";
			main2.text = "　かい？　君も死ぬんだよ、馬鹿なの？」";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "「うるせえ！　俺のこだわりは死んでも譲れねえんだ！";
			main2.text = "　地球がどうなろうと知るか！　ハゲ！　ハゲろ！」";
        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			cg3.SetActive(false);
			
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// stob3 goes off and stob4 comes on, together with cg16, under the overlay spawned in
			// the previous step.
			stob3.SetActive(false);
			stob4.SetActive(true);

			cg16.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "こうして、ポケモンＧＯの戦争利用でアジアらへんまで爆発。";
            main2.text = "そして、俺も死んだ……。";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = string.Empty;
            main1.text = "――第三章　完";
        }tiku++;

		if(me == tiku)
		{
			oto4.Stop();

            neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			//画像を移動しない
			yu = 0;
			
			neemu.text = string.Empty;
			// The title card for the last act that ends in a choice. The pause and fade steps
			// after it auto-advance into the opening line.
			main1.text = "■最終章" ;
			main2.text = "　　あの世からの誘い";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//1.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",1.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			oto1.Play();
          
			neemu.text = "サトシ";
            main1.text = "（俺は死んだはず。ここは一体……？）";
        }tiku++;

		if(me == tiku)
		{
			// cg17 turns on with this speaker's first line. No later step in this method turns it
			// off.
			cg17.SetActive(true);

			neemu.text = "閻魔大王";
			main1.text = "「なんだ。またおまえか。懲りない奴だぜ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「また？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
			main1.text = "「いや、こっちの話だぜ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
			main1.text = "「ここはあの世だぜ！　あんた運がいいぜ、";
			main2.text = "　今はあの世学園の学園祭の真っ最中だぜ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「やっぱり俺は死んだんだ。あなたは閻魔様？";
			main2.text = "　天国に行くか、地獄に行くかを決めることを";
			main3.text = "　やってるので有名な」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
			main1.text = "「そうだぜ。天国に行くか、地獄に行くかを決めることを";
			main2.text = "　やってるので有名な閻魔様だぜ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「やっぱり俺は地獄に落ちるんでしょうか？";
			main2.text = "　俺、地球を救うことができたのに、俺はしなかった」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
			main1.text = "「そんなの関係ねえぜ！　今はあの世学園の学園祭やっててな、";
			main2.text = "　『前世の罪は全部チャラキャンペーン』をやってるんだぜ」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「そういうわけだから、おまえの罪は全部チャラ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「やったぜ！」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「それじゃ、俺、天国に行けるんです？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
			main1.text = "「そういうことだぜ。でも、ちょっとした条件はあるぜ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「条件？」";
        }tiku++;

		if(me == tiku)
		{
			// The music handoff for this act: oto1 stops here and oto2 starts on the following
			// step.
			oto1.Stop();
			
			neemu.text = "閻魔大王";
			main1.text = "「そう。ポケモンＧＯをやることだぜ」";
        }tiku++;

		if(me == tiku)
		{
			oto2.Play();

			neemu.text = "サトシ";
			main1.text = "「は？　ポケ……なんて？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
			main1.text = "「ここ、あの世学園は娯楽が少ないことで有名でな、";
			main2.text = "　今年から地上で流行りのポケモンＧＯを取り入れることに";
			main3.text = "　なったんだぜ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
			main1.text = "「あまりの娯楽の少なさに、あの世学園はあの世から孤立する";
			main2.text = "　寸前に陥っていたんだぜ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「孤立する寸前に……」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
			main1.text = "「条件は、この貸し出しスマホを使って最初のポケモンを";
			main2.text = "　ゲットすることだけだぜ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "「もし断ったらどうなるんです？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
			main1.text = "「地獄に落ちて、永遠に苦しみ続けることになるぜ」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
			main1.text = "（なんてことだ。死んでまでポケモンＧＯに悩まされる";
			main2.text = "　ことになるなんて。断れば俺は地獄に落ちて、";
			main3.text = "　永遠に苦しみ続けることになる……）";
        }tiku++;

		// The same pre-choice reset of ketudann, iesu and noo, so the last choice blocks input
		// like the earlier ones.
		if(me == tiku)
		{
			//決断してないので
			ketudann = 0;
			//yesもnoも押してないので
			iesu = 0;
			noo = 0;
			
			neemu.text = "サトシ";
           	main1.text = "（俺は……俺は、ポケモンＧＯを……）";

        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			//画像を移動しない
			yu = 2;
			// The fourth and last choice. yes moves sute from 7 to 8, and no moves it from 7 to 9.
			senntaku.SetActive(true);
			//ここでyesかnoを押したら選択肢を閉じて本編に戻る
			ketudann =1;

			neemu.text = "サトシ";
           	main1.text = "（俺は……俺は、ポケモンＧＯを……）";
        }
	}

	/// <summary>
	/// Accept branch of the last choice (sute 8). It has the same layout as the other accept
	/// endings and also ends by reloading the scene.
	/// </summary>
	void messe8()
	{
		//セリフを初期化
        main1.text = string.Empty;
		main2.text = string.Empty;
		main3.text = string.Empty;
		main4.text = string.Empty;

        //１文ずつ進むようにしている
        tiku = 0;

		//それぞれのセリフに合わせて、セリフ（ネーム、メイン）、音を出す
        if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「……閻魔様、俺が間違えてたよ」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「俺、ポケモンＧＯやるよ！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
            main1.text = "「ＯＫ、それじゃ、このスマホを使うんだぜ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「ポケモンＧＯ起動！　あ、野生のキンタマタマが";
            main2.text = "　飛び出して来た！！？」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
            main1.text = "「よーく、狙ってボールを投げるんだぜ！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「わかったよ！　俺の初ポケモンはおまえだ！」";
        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			cg3.SetActive(false);
			
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			cg7.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「ポケモン、ゲットだぜ！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//2.5秒達したとして次に進む
				okuri();
			}
			else
			{
				//2.5秒後に次に進む
				Invoke("okuri",2.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			// The ending title for this branch. The next click shows the restart prompt, and the
			// one after that reloads.
			main1.text = "バッドエンド４　「天国で幸せに暮らすエンド」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			main1.text = "クリック……最初からもう一度プレイ";
			main2.text = "Alt+F4……ゲーム終了";
        }tiku++;

		if(me == tiku)
		{
			//最初から
			SceneManager.LoadScene("main");
        }
    }

	/// <summary>
	/// Refusal branch of the last choice (sute 9), the clear route. It closes the stob rotation,
	/// replays the opening lines with their 1.5 s hold, then shows the clear title and credit
	/// pages, opens the share URL, and reloads the scene.
	/// </summary>
	void messe9()
	{
		//セリフを初期化
        main1.text = string.Empty;
		main2.text = string.Empty;
		main3.text = string.Empty;
		main4.text = string.Empty;

        //１文ずつ進むようにしている
        tiku = 0;

		//それぞれのセリフに合わせて、セリフ（ネーム、メイン）、音を出す
        if(me == tiku)
		{
			// This is the last oto2 stop on this route; oto4 plays until the step after the
			// closing narration.
			oto2.Stop();
			oto4.Play();

			neemu.text = "サトシ";
            main1.text = "「ノー！　断固ノー！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "サトシ";
            main1.text = "「俺はポケモンＧＯだけは絶対にやらない！";
			main2.text = "　絶対の絶対に絶対だ！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "閻魔大王";
            main1.text = "「やれやれ、まだ君はノーを突きつけて来るのか。";
			main2.text = "　いいぜ、おまえは地獄行きだぜ！　永遠に苦しめだぜ！」";
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "「ごちゃごちゃうるせえ！　地獄に行こうと断固ノーは";
			main2.text = "　貫いてやる！　ポケモンＧＯは断固ノーだ！　ハゲろ！」";
        }tiku++;

		if(me == tiku)
		{
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			cg3.SetActive(false);
			
			neemu.text = string.Empty;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// stob4 goes off and stob1 comes back on, so the stob objects end in the same state
			// they started in.
			stob4.SetActive(false);
			stob1.SetActive(true);

			cg18.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
            neemu.text = "サトシ";
            main1.text = "こうして、俺はあの世でもポケモンＧＯを拒否し、";
            main2.text = "そして、地獄に落ちて、永遠の苦しみを味わうことになった……。";
        }tiku++;

		if(me == tiku)
		{
			oto4.Stop();

			neemu.text = string.Empty;

			//画像を移動しない
			yu = 2;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//1.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",1.5f);
			}
        }tiku++;

		// yu returns to 0 for the replayed opening lines. These match steps 0 to 3 of messe1.
		if(me == tiku)
		{
			//画像を移動しない
			yu = 0;
          
			neemu.text = "サトシ";
			main1.text = "「………………」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「…………」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「……」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「はっ……！？」";
        }tiku++;
		
        // Same hold as in scene 1: the line is repeated and wait waits 1.5 s.
        if(me == tiku)
		{
            // wait() either schedules okuri after 1.5 s or, with Ctrl held, calls it at once.
            // fadeO is set after wait returns, so it is raised in both cases.
            main1.text = "「はっ……！？」";
			wait();
			fadeO = 1;
        }tiku++;

		if(me == tiku)
		{
			// oto1 starts again here. The last timed fade step of this method stops it.
			oto1.Play();
			
            main1.text = "「なんだ、夢か……」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「なにかとてつもなく悪い夢を見ていた気がする……」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「それもこれも、多分あれのせいだ、あれ……！」";
        }tiku++;

        if(me == tiku)
		{
			cg2.SetActive(true);
			
			neemu.text = "ニュースの声";
			main1.text = "「ご覧ください！　すごい人の量！　人がゴミのようです！";
			main2.text = "　みなさん猿のように『ポケモンＧＯ』をプレイしています！";
			main3.text = "　むしろ猿も遊んでいます！！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = "ニュースの声(猿)";
			main1.text = "「ウキーー！　ポケモンＧＯめっちゃ面白いウキーー！」";
        }tiku++;

		if(me == tiku)
		{
			cg2.SetActive(false);
			
			neemu.text = "サトシ";
			main1.text = "「な～にがポケモンＧＯだ。いい大人がゲームなんぞに";
			main2.text = "　夢中になりやがって。人の迷惑も考えず、街中で";
			main3.text = "　やってる奴らとか邪魔すぎなんだよ！」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「どいつもこいつも、ポケモン、ポケモン、ポケモン……。";
			main2.text = "　もっと自分の時間を大事にしろってんだ」";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "「俺はやらんぞ。絶対にポケモンＧＯなんてやらん！」";
        }tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroI");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//画像を移動しない
			yu = 2;
			fadeO2 = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.8秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.8秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.8f);
			}
        }tiku++;

		if(me == tiku)
		{
			// cg19 and cg20 are turned on together under the overlay spawned in the previous step.
			cg19.SetActive(true);
			cg20.SetActive(true);
			
			//黒幕
			GameObject kuroObj = (GameObject)Resources.Load("Prefabs/kuroO");
			Instantiate(kuroObj, new Vector3(0, 0, 0), Quaternion.identity);

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//0.2秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//0.2秒後にもう一度文章を出す動きをする
				Invoke("okuri",0.2f);
			}
        }tiku++;

		if(me == tiku)
		{
			//画像を移動する
			yu = 0;
			neemu.text = "サトシ";
            main1.text = "（ポケモンＧＯは絶対にやらない。";
            main2.text = "　ただそれだけのことなのに、なぜか妙な不安が";
            main3.text = "　脳裏をよぎる）";
        }tiku++;

		if(me == tiku)
		{
			main1.text = "（この先、長い長い間、俺はこの不安……いや、";
			main2.text = "　苦しみと戦うことになるのではないか。";
			main3.text = "　なぜかそんな気持ちに襲われていた……）";
        }tiku++;
        
		if(me == tiku)
		{
			// oto1 stops on this 2.5 s fade step, and oto4 starts on the next step with the clear
			// title.
			oto1.Stop();

			neemu.text = string.Empty;
			
			//画像を移動しない
			yu = 2;
			fadeO = 1;

			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//もしctrlキー押しっぱのままでしたら
			if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
			{
				//2.5秒達したともう一度文章を出す動きをしなくて即次に進む
				okuri();
			}
			else
			{
				//2.5秒後にもう一度文章を出す動きをする
				Invoke("okuri",2.5f);
			}
        }tiku++;

		if(me == tiku)
		{
			//画像を移動しない
			yu = 0;
			// oto4 is started a second time on this route for the clear title. No step after this
			// stops it.
			oto4.Play();

			neemu.text = string.Empty;
			
			main1.text = "■ゲームクリア！" ;
			main2.text = "　　「永遠に断固ノーエンド」";
		}tiku++;

		if(me == tiku)
		{
			neemu.text = string.Empty;

			main1.text = "クリアおめでとうございます！";
			main2.text = "末永く断固ノーしてください！";
        }tiku++;

		if(me == tiku)
		{
			// The first of several credit pages. Each one uses neemu as a heading and up to four
			// main lines, one name per line.
			neemu.text = "【　画像提供　】";
			main1.text = "空想曲線 様";
			main2.text = "ぐったりにゃんこ 様";
			main3.text = "mao sapce 様";
			main4.text = "さんかく館 様";
		}tiku++;

		if(me == tiku)
		{
			neemu.text = "【　画像提供　】";
			main1.text = "いらすとや 様";
			main2.text = "nuts 様";
			main3.text = "びたちー素材館 様";
			main4.text = "無料イラストIMT 様";
		}tiku++;

		if(me == tiku)
		{
			neemu.text = "【　画像提供　】";
			main1.text = "Ｆｒｅｅ ＳｏＺａｉ 様";
		}tiku++;

		if(me == tiku)
		{
			neemu.text = "【 BGM、SE提供 】";
			main1.text = "森川遥斗 様";
			main2.text = "マッチメイカァズ 様";
		}tiku++;

		if(me == tiku)
		{
            neemu.text = string.Empty;
            main2.text = "　　　サンキューフォアプレイング！";
        }tiku++;

        if(me == tiku)
		{
            neemu.text = string.Empty;
            main1.text = "クリック……ツイッター投稿";
            // web was set in Start from Application.platform, so WebGL builds show the
            // browser-specific exit hint and other builds show the keyboard one.
            if(web == 1)
            {
                main2.text = "ブラウザバック……ゲーム終了";
            }
            if(web == 0)
            {
                main2.text = "Alt+F4……ゲーム終了";
            }
        }tiku++;

        if(me == tiku)
		{
            // The same text as the previous step is written again, because every call clears main1
            // to main4 and the page should look unchanged while the share URL opens.
            main1.text = "クリック……ツイッター投稿";
            if(web == 1)
            {
                main2.text = "ブラウザバック……ゲーム終了";
            }
            if(web == 0)
            {
                main2.text = "Alt+F4……ゲーム終了";
            }

			//ctrlキー押しっぱのままでなければ投稿する
			if (!Input.GetKey ("right ctrl") && !Input.GetKey ("left ctrl"))
			{
				//２次元ｗｅｂ専用
				if (web == 1)//ブラウザバック
				{
					Application.ExternalEval(string.Format("window.open('{0}','_blank')", "http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("断固ノーＧＯ！　ポケモンＧＯは絶対にやらない！　全部の誘いを断って完全クリアしたよ！https://games.example/nogo #断固ノーＧＯ～ポケモンＧＯを拒否し続けた男の結末～")));
				}

				//3次元専用
				if (web == 0)
				{
					// On other platforms, OpenURL hands the same encoded URL to the system
					// browser. The Ctrl check above means a held-Ctrl skip passes through this
					// step without opening anything.
					Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("断固ノーＧＯ！　ポケモンＧＯは絶対にやらない！　全部の誘いを断って完全クリアしたよ！https://games.example/nogo #断固ノーＧＯ～ポケモンＧＯを拒否し続けた男の結末～"));
				}
			}
        }tiku++;

        if(me == tiku)
		{
            neemu.text = string.Empty;
            // The notice shown before the restart. The next click runs the final block, which
            // reloads the scene named main.
            main1.text = "最初からスタートします";
        }tiku++;

        if(me == tiku)
		{
			//最初から
			SceneManager.LoadScene("main");
        }
    }

    //1.5秒後にもう一度文章出す動きをする
    void wait()
	{
		//もしctrlキー押しっぱのままでしたら
		if (Input.GetKey ("right ctrl") || Input.GetKey ("left ctrl"))
		{
			//1.5秒達したともう一度文章を出す動きをしなくて即次に進む
			okuri();
		}
		else
		{
			// This branch runs only when Ctrl is not held; with Ctrl held, okuri runs at once and
			// yu and okurinau are left as they were. Here yu is set to 2 and input is blocked, and
			// okuri lifts the block after 1.5 s and sets outo, so the next frame advances without
			// a click.
			yu = 2;
			//次に画像にしますよキーを全部使えなくする
			okurinau = 1;

			//1.5秒達したともう一度文章を出す
			Invoke("okuri",1.5f);
		}
	}

    //画面をクリックしてもセリフが抜けないようにしている
    void okuri()
    {
        //戻るが効くようにする
        okurinau = 0;

        //鞄状態にして流れるようにする
        yu =1;

        //1.5秒達したとして今度こそセリフ（ネーム、メイン）を送るようにする
        outo = 1;
    }
		
	/// <summary>
	/// Public so that a UI button can call it while senntaku is open. It maps each choice scene to
	/// its accept scene (1→2, 3→4, 5→6, 7→8) and leaves any other sute unchanged. me is set to -1
	/// because Update adds one before calling the scene method. For example, with sute 3 the next
	/// advance runs messe4 at me 0.
	/// </summary>
	public void yes()
	{
		//yesを選んだことにする
		iesu=1;
		//セリフの開始地点を－１に戻す
		me=-1;

		//今後のセリフの流れを修正するために
		if(sute == 1)
		{
			sute = 2;
		}
		else if(sute == 3)
		{
			sute = 4;
		}
		else if(sute == 5)
		{
			sute = 6;
		}
        else if(sute == 7)
		{
			sute = 8;
		}

        // outo makes the next Update advance without a click. That happens only once the ketudann
        // and iesu check at the top of Update has cleared okurinau, which the choice step had set
        // to 1.
        outo = 1;

		// oto3 plays once for each choice made. senntaku is hidden here, and the next choice step
		// opens it again.
		oto3.Play();
		senntaku.SetActive(false);
	}

	/// <summary>
	/// The refusal counterpart of yes, mapping 1→3, 3→5, 5→7 and 7→9. noo, rather than iesu, lets
	/// Update's release check pass. For example, with sute 7 it sets sute to 9, and the next
	/// advance starts messe9 at step 0.
	/// </summary>
	public void no()
	{
		//noを選んだことにする
		noo=1;
		//セリフの開始地点を－１に戻す
		me=-1;

		//今後のセリフの流れを修正するために
		if(sute == 1)
		{
			sute = 3;
		}
		else if(sute == 3)
		{
			sute = 5;
		}
		else if(sute == 5)
		{
			sute = 7;
		}
        else if(sute == 7)
		{
			sute = 9;
		}

        // Set for the same reason as in yes: the next Update advances into step 0 of the new scene
        // once okurinau has been cleared.
        outo = 1;

		oto3.Play();
		senntaku.SetActive(false);
	}
}

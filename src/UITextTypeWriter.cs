/*
 * Shows a level's briefing with a typewriter effect. On Start it reads the saved level number and
 * picks the Chinese or English briefing. It then stores that text, clears the label and starts a
 * coroutine. The coroutine appends one character every 0.1 seconds and plays a typewriter sound
 * after each one.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class UITextTypeWriter : MonoBehaviour {
	private Text txt;
	private string story;

	void Start () {
		assignCurrentLevelText ();
	}
	private void assignCurrentLevelText(){
	   txt = GetComponent<Text> ();
		// GetInt returns 0 when the "levelno" key is unset. Any value outside 1 to 10 matches no
		// case, so the label's existing text is what gets typed out.
		switch (PlayerPrefs.GetInt("levelno")) {
		case 1:
			// Any language other than "zh" gets the English text.
			if (LocalizationManager.GetInstance.language == "zh") {
				txt.text = "这座城市正受到犯罪分子的威胁。准备和坏人战斗，把他扔进地狱吧。";
			} else {
				txt.text = "City is under the threat of criminals. Get ready to fight with a bad guy and parcel him to hell.";
			}
			break;
		case 2:
			if (LocalizationManager.GetInstance.language == "zh") {
				txt.text = "只有你们才能确保平民的安全。跟两个歹徒打一架，教训教训他们。";
			} else {
				txt.text = "Only you can ensure safety to the civilians. Fight with 2 gangsters and teach them lesson.";
			}
			break;
		case 3:
			if (LocalizationManager.GetInstance.language == "zh") {
				txt.text = "是时候向他们展示一些武器威力了。用你的战斗技能摧毁敌人的车";
			} else {
				txt.text = "Time to show them some weapon power. Destroy enemy car with your war skills.";
			}
			break;
		case 4:
			if (LocalizationManager.GetInstance.language == "zh") {
				txt.text = "这次他们带着两辆车回来了。狠狠地打击他们，让他们感受爆炸的威力！";
			} else {
				txt.text = "They are back with two cars this time. Hit them hard and show some blast action.";
			}
			break;
		case 5:
			if (LocalizationManager.GetInstance.language == "zh") {
				txt.text = "歹徒在等你。不要让他们等太久，向他们展示你的力量。";
			} else {
				txt.text = "Gangsters are waiting for you. Don’t keep them waiting more and show them your strength.";
			}
			break;
		case 6:
			if (LocalizationManager.GetInstance.language == "zh") {
				txt.text = "是时候使用一些武器和战斗技能了。摧毁敌人的两辆汽车，并干掉眼前的两个歹徒！";
			} else {
				txt.text = "Time for some weapon & combat action. Destroy 2 enemy cars & fight with 2 gangsters till their death.";
			}
			break;
		case 7:
			if (LocalizationManager.GetInstance.language == "zh") {
				txt.text = "他们带着大量兵力回来了。这次击败眼前的4个罪犯，直到他们的最后一口气！";
			} else {
				txt.text = "They are back with large force. Hit 4 criminals this time until their last breath.";
			}
			break;
		case 8:
			if (LocalizationManager.GetInstance.language == "zh") {
				txt.text = "摧毁一辆车，从这些血腥的罪犯手中拯救这座城市。";
			} else {
				txt.text = "Destroy 1 car & clean the city from these bloody criminals.";
			}
			break;
		case 9:
			if (LocalizationManager.GetInstance.language == "zh") {
				txt.text = "准备好迎接挑战了吗？这次将要打败这5个匪徒，向他们展示你的战斗能力。";
			} else {
				txt.text = "Ready for some challenge? Kill 5 gangsters this time and show them your fighting abilities.";
			}
			break;
		case 10:
			if (LocalizationManager.GetInstance.language == "zh") {
				txt.text = "这次摧毁2辆车和5个敌人。你是一个真正的超级英雄。";
			} else {
				txt.text = "Destroy 2 cars and 5 enemies this time. You are a real superhero.";
			}
			break;
		}

		// The briefing is copied to story before the label is emptied, so the coroutine can
		// rebuild it character by character.
		story = txt.text;
		txt.text = string.Empty;
		// The coroutine is started by its method name, so this string must match PlayText.
		StartCoroutine("PlayText");
	}
	IEnumerator PlayText()
	{
		foreach (char c in story)
		{
			txt.text += c;


			// The wait comes before the sound, so each tick follows its character; a 60-character
			// briefing takes about 6 seconds.
			yield return new WaitForSeconds(.1f);


			// Null until a SoundManager has run Start; in that case the text still types, but
			// silently.
			if(SoundManager.instance!=null){
				SoundManager.instance.playTypeWriter ();
			}
		}
	}
}

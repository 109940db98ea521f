/*
 * Displays one playing card from two NGUI sprites, a face sprite1 layered over sprite2, and moves
 * it with DOTween and NGUI tweens. Setting cardID turns an encoded number into a face sprite name
 * and stores it in CardNumber. AddButton later passes that number to the target's SelectedCard
 * method on click. The front and isSelected flags remember the current flip and raise state, so
 * the turn and select methods only move the card when its state changes.
 */
using UnityEngine;
using DG.Tweening;

public class Cell_OneCard : MonoBehaviour {

	public UISprite sprite1 = null;
	public UISprite sprite2 = null;
	public int CardNumber = 0;
	public bool is_checked = false;
	public bool front = true;
	public bool isSelected = false;

	public string spriteName { set { sprite1.spriteName = value; } }
	/// <summary>
	/// Keeps sprite1 one depth above sprite2, so the face draws over the back layer.
	/// </summary>
	public int depth { set { sprite1.depth = value + 1; sprite2.depth = value; }}
	public float alpha { set { sprite1.alpha = sprite2.alpha = value; }}
	public int width { get { return sprite1.width; } }

	public int cardID
	{
		set {
			sprite1.spriteName = GetSpriteDataID (value);
			CardNumber = value;
		}
	}

	private bool isNewCard = true;

	public void Awake() {
		sprite2.spriteName = sprite1.spriteName = "card_back";
		is_checked = false;
	}

	/// <summary>
	/// The last digit picks the suit letter and value / 1000 picks the rank text, with 11 to 14
	/// replaced by letters. For example, 11002 gives suit 2 and rank 11, so the name is c_a. A last
	/// digit outside 1 to 4 leaves the suit part empty.
	/// </summary>
	private string GetSpriteDataID(int value){
		int suitValue = value % 10;
		string str1 = string.Empty;
		if (suitValue == 1) {
			str1 = "d"; 
		} else if (suitValue == 2) {
			str1 = "c"; 
		} else if (suitValue == 3) {
			str1 = "s"; 
		} else if (suitValue == 4) {
			str1 = "h"; 
		}
		int str2Value = value / 1000;
		string str2 = string.Concat(string.Empty, str2Value);
		if (str2Value == 11) {
			str2 = "a";
		} else if (str2Value == 12) {
			str2 = "j";
		} else if (str2Value == 13) {
			str2 = "q";
		} else if (str2Value == 14) {
			str2 = "k";
		}

		return string.Format("{0}_{1}", str1, str2);
	}

	/// <summary>
	/// Spins the card two full turns on the world X axis in 0.15 s, but only on the first call.
	/// </summary>
	public void DoRotate () {
		if(isNewCard){
			this.gameObject.transform.DORotate (new Vector3 (720f, 0f, 0f), 0.15f, RotateMode.WorldAxisAdd);
			isNewCard = false;
		}
	}

	/// <summary>
	/// Tilts the card by a random angle of up to 10 degrees and moves it by a small random x offset
	/// chosen by cardNo 0, 1 or 2. Card 0 shifts to one side, card 1 jitters around its spot and
	/// card 2 shifts to the other side. A slight random y jitter is added, then both sprites are
	/// greyed.
	/// </summary>
	public void TurnRotate(int cardNo, bool animated) {
		float randomX = Random.Range (-10f, 10f);

		this.gameObject.transform.DORotate (new Vector3 (randomX, 0f, 0f), 0.15f, RotateMode.WorldAxisAdd);

		float randomY = this.gameObject.transform.position.y + Random.Range (-0.005f, 0.005f);
			
		if (cardNo == 0) {
			randomX = this.gameObject.transform.position.x + Random.Range (0.05f, 0.065f);
		} else if (cardNo == 1) {
			randomX = this.gameObject.transform.position.x + Random.Range (-0.02f, 0.02f);
		} else if (cardNo == 2) {
			randomX = this.gameObject.transform.position.x + Random.Range (-0.05f, -0.065f);
		}

		if(animated)
			this.gameObject.transform.DOMove(new Vector3(randomX, randomY, this.gameObject.transform.position.z),0.15f);
		else
			this.gameObject.transform.position = new Vector3(randomX, randomY, this.gameObject.transform.position.z);


		sprite1.color = Color.gray;
		sprite2.color = Color.gray;
	}

    public void MakeGray() {
        sprite1.color = Color.gray;
        sprite2.color = Color.gray;
    }

    public void ApplyColor(Color _color) {
        sprite1.color = _color;
        sprite2.color = _color;
    }

	/// <summary>
	/// Turns the card 90 degrees about Y, edge-on, to show its back. The front flag makes repeated
	/// calls do nothing.
	/// </summary>
	public void TurnBack(bool animated) {
		if(front == false)
			return;

		front = false;

		if(animated)
			this.gameObject.transform.DOLocalRotateQuaternion(Quaternion.AngleAxis(90f, Vector3.up), 0.15f);
		else
			this.transform.localRotation = Quaternion.AngleAxis(90f, Vector3.up);
	}
	
	public void TurnFront(bool animated) {
		if(front == true)
			return;
		
		front = true;

		if(animated)
			this.gameObject.transform.DOLocalRotateQuaternion(Quaternion.AngleAxis(0f, Vector3.up), 0.15f);
		else
			this.transform.localRotation = Quaternion.identity;
	}

	/// <summary>
	/// Adds the collider and button only once; a second call returns early because the collider
	/// exists. The click parameter is CardNumber at this moment, so cardID must be set first.
	/// </summary>
	public void AddButton(MonoBehaviour _target) {
		if(this.GetComponent<BoxCollider>() != null)
			return;

		BoxCollider _box = this.gameObject.AddComponent<BoxCollider>();
		_box.size = new Vector2(sprite1.width, sprite1.height);
		_box.isTrigger = true;

		UIButton _btn = this.gameObject.AddComponent<UIButton>();
		_btn.isEnabled = true;

		EventDelegate _dg = new EventDelegate(_target, "SelectedCard");
		EventDelegate.Parameter _param = new EventDelegate.Parameter();
		_param.value = CardNumber;
		_param.expectedType = typeof(int);
		
		_dg.parameters[0] = _param;
		
		EventDelegate.Add(_btn.onClick, _dg);
 	}

	/// <summary>
	/// After the panel is destroyed, toggling the object off and on makes NGUI re-register its
	/// widgets.
	/// </summary>
	public void RemovePanel() {
		UIPanel _panel = this.gameObject.GetComponent<UIPanel>();
		if(_panel != null) {
			Destroy(_panel);
			Utility.SetActiveNGUI(this.gameObject, false);
			Utility.SetActiveNGUI(this.gameObject, true);
		}
	}

	public void Enable_Button(bool _flag) {
		UIButton _btn = this.gameObject.GetComponent<UIButton>();
		if(_btn == null)
			return;

		_btn.isEnabled = _flag;
	}

	/// <summary>
	/// Passing true toggles the card 10 units up or back down; passing false only lowers a raised
	/// card.
	/// </summary>
	public void Selected(bool _b){
		if(_b){
			if(!isSelected){
				Vector3 _position = this.transform.localPosition + Vector3.up * 10f;
				TweenPosition.Begin(this.gameObject, 0.2f, _position);
				isSelected = true;
			}else{
				Vector3 _position = this.transform.localPosition + Vector3.down * 10f;
				TweenPosition.Begin(this.gameObject, 0.2f, _position);
				isSelected = false;
			}
		}else{
			if(isSelected){
				Vector3 _position = this.transform.localPosition + Vector3.down * 10f;
				TweenPosition.Begin(this.gameObject, 0.2f, _position);
				isSelected = false;
			}
		}
		
	}

	public void Destroy() {
		// Unity's overloaded equality reports a destroyed component as null, so a call after
		// destruction returns without acting.
		if(this == null)
			return;
		
		Destroy(this.gameObject);
	}
}

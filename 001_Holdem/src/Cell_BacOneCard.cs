/*
 * A baccarat card drawn with two sprites: sprite1 holds the face one depth above sprite2, and
 * Awake sets both to the card back. Setting cardID picks the face sprite and stores the code that
 * AddButton later sends to the click handler, so cardID must be set first. TurnBack turns the card
 * edge-on at 90 degrees about Y and TurnFront turns it back to 0, with front blocking repeat
 * turns. Other methods tilt, gray, raise, move or destroy the card.
 */
using UnityEngine;
using System;
using dravira;
using DG.Tweening;

public class Cell_BacOneCard : MonoBehaviour {

	public UISprite sprite1;
	public UISprite sprite2;

	public int CardNumber = 0;
	public bool is_checked = false;
	public bool front = true;

	public bool isSelected = false;

	/// <summary>
	/// Lets DoRotate spin the card only once.
	/// </summary>
	bool isNewCard = true;

	public string spriteName
	{
		set {sprite1.spriteName = value;}
	}

	public int depth
	{
		set { sprite1.depth = value + 1; sprite2.depth = value; }
	}

	public float alpha
	{
		set 
		{
			float _v = value;
			sprite2.alpha = _v;
			sprite1.alpha = _v;
		}
	}

	public int width
	{
		get { return sprite1.width; }
	}

	public int cardID
	{
		set 
		{ 
			sprite1.spriteName = GetSpriteDataID(value);
			CardNumber = value;
		}
	}

	public void Awake()
	{	
		sprite2.spriteName = sprite1.spriteName = "card_baccarat_back";

		is_checked = false;
	}
	
	/// <summary>
	/// The last digit picks the suit letter (1 d, 2 c, 3 s, 4 h) and the code divided by 1000 gives
	/// the rank, with 11 to 14 written as a, j, q, k. So 12003 becomes "s_j". Any other last digit
	/// leaves the suit part empty.
	/// </summary>
	string GetSpriteDataID(int value)
	{
		int cardNumber;
		cardNumber = value % 10;
		string id = string.Empty;
		if(cardNumber == 1)
		{
			id = "d";
		}	
		else if(cardNumber == 2)
		{
			id = "c";
		}
		else if(cardNumber == 3)
		{
			id = "s";
		}
		else if(cardNumber == 4)
		{
			id = "h";
		}
		
		cardNumber = value / 1000;
		
		string cardNum = string.Format("{0}",cardNumber);
		
		if(cardNumber == 11)
		{
			cardNum = "a";
		}
		else if(cardNumber == 12)
		{
			cardNum = "j";
		}
		else if(cardNumber == 13)
		{
			cardNum = "q";
		}
		else if(cardNumber == 14)
		{
			cardNum = "k";
		}
		
		return string.Format("{0}_{1}",id,cardNum);
	}

	public void DoRotate()
	{
		if(isNewCard == true)
		{
			this.gameObject.transform.DORotate(new Vector3(720, 0, 0), 0.15f, RotateMode.LocalAxisAdd); 
			
			isNewCard = false;
		}
	}

	/// <summary>
	/// Adds a random tilt of up to 10 degrees about X and moves the card a little by a random
	/// amount. Slot 0 moves it right, 1 keeps it near where it was and 2 moves it left, and the
	/// card turns gray.
	/// </summary>
	public void TurnRotate(int cardNo, bool animated)
	{
		float center = UnityEngine.Random.Range(-10f, 10f);

		this.gameObject.transform.DORotate(new Vector3(center, 0, 0), 0.15f, RotateMode.LocalAxisAdd); 
		
		Vector3 vPosition;
		
		float x = center, y;

		y = this.gameObject.transform.position.y + UnityEngine.Random.Range(-0.005f, 0.005f);
		
		if(cardNo == 0)
		{
			x = this.gameObject.transform.position.x + UnityEngine.Random.Range(0.05f, 0.065f);
		}
		else if(cardNo == 1)
		{			
			x = this.gameObject.transform.position.x + UnityEngine.Random.Range(-0.02f, 0.02f);
		}
		else if(cardNo == 2)
		{
			x = this.gameObject.transform.position.x + UnityEngine.Random.Range(-0.05f, -0.065f);
		}
		
		vPosition = new Vector3( x, y, this.gameObject.transform.position.z);
		
		if(animated)
		{
			this.gameObject.transform.DOMove(vPosition , 0.15f);
		}
		else
		{
			this.gameObject.transform.position = vPosition;
		}

		sprite1.color = Color.gray;
		sprite2.color = Color.gray;
	}

	public void MakeGray()
	{
		sprite1.color = Color.gray;
		sprite2.color = Color.gray;
	}

	public void ApplyColor(Color _color)
	{
		sprite1.color = _color;
		sprite2.color = _color;
	}

	public void TurnBack(bool animated)
	{
		if( front == false) return;
		
		front = false;
		
		if(animated)
		{
			this.gameObject.transform.DOLocalRotateQuaternion(Quaternion.AngleAxis(90f,Vector3.up),0.15f);
		}
		else
		{
			this.transform.localRotation = Quaternion.AngleAxis(90f,Vector3.up); 
		}
	}

	public void TurnFront(bool animated)
	{
		if(front == true) return;
		
		front = true;
		
		if(animated)
		{
			this.gameObject.transform.DOLocalRotateQuaternion(Quaternion.AngleAxis(0,Vector3.up),0.3f); 
		}
		else
		{
			this.transform.localRotation = Quaternion.identity; 
		}
	}

	public void AddButton(MonoBehaviour _target)
	{
		// An existing collider makes this return early, so repeat calls add no second button.
		if(this.GetComponent<BoxCollider>() != null) return;

		BoxCollider _bCollider = (BoxCollider) this.gameObject.AddComponent<BoxCollider>();

		_bCollider.size = new Vector2(sprite1.width, sprite1.height);
		_bCollider.isTrigger = true;
		
		UIButton _btn = (UIButton) this.gameObject.AddComponent<UIButton>();
		_btn.isEnabled = true;

		// The click passes the CardNumber held right now; a later cardID change does not update
		// it.
		EventDelegate _delegate = new EventDelegate(_target, "SelectedCard");
		EventDelegate.Parameter _parm = new EventDelegate.Parameter();
		_parm.value = CardNumber;
		_parm.expectedType = typeof(int);
		
		_delegate.parameters[0] = _parm;

		EventDelegate.Add(_btn.onClick, _delegate);
	}

	public void RemovePanel()
	{
		UIPanel _panel = this.gameObject.GetComponent<UIPanel>();
		if(_panel != null)
		{
			UnityEngine.Object.Destroy(_panel);
			
			Utility.SetActiveNGUI(this.gameObject, false);
			Utility.SetActiveNGUI(this.gameObject, true);
		}
	}

	public void Enable_Button(bool _flag)
	{
		UIButton _btn = this.gameObject.GetComponent<UIButton>();
		if(_btn == null) return;
		
		_btn.isEnabled = _flag;
	}

	/// <summary>
	/// True toggles a 10 unit raise, while false only lowers a card that is raised.
	/// </summary>
	public void Selected(bool _b)
	{
		Vector3 _v;
		
		if(_b)
		{
			if(!isSelected)
			{
				_v = transform.localPosition + Vector3.up * 10f;
				TweenPosition.Begin(this.gameObject, 0.2f, _v);
				isSelected = true;
			}
			else
			{
				_v = transform.localPosition + Vector3.down * 10f;
				TweenPosition.Begin(this.gameObject, 0.2f, _v);
				isSelected = false;
			}
		}
		else
		{
			if(isSelected)
			{
				_v = transform.localPosition + Vector3.down * 10f;
				TweenPosition.Begin(this.gameObject, 0.2f, _v);
				isSelected = false;
			}
		}
	}
	
	public void GoToObject(GameObject _target, bool _animated = false)
	{
		gameObject.transform.parent = _target.transform;

		// The tween starts from the current local position and its target is then set to zero, so
		// the card moves to _target's origin over 0.3 seconds before it is destroyed.
		TweenPosition _tween = TweenPosition.Begin(this.gameObject, 0.3f, transform.position);

		_tween.to = Vector3.zero;

		_tween.AddOnFinished(()=>{
			Destroy();
		});
	}
	
	public void Destroy( )
	{
		// Unity's null check makes a call on a card already destroyed do nothing.
		if(this == null) return;
		
		GameObject.Destroy(this.gameObject);	
	}
}

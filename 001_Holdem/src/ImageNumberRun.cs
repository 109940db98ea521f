/*
 * Lays out a string as one cloned One_Number object per character, each tweening horizontally from
 * the prefab's position to its slot around this object's origin. SetFinalValue builds the row
 * after clearing any previous one. Update calls Stop on every character once the configured
 * duration has passed, then disables itself until the next SetFinalValue.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
public class ImageNumberRun : MonoBehaviour {


    public GameObject _numberPref;
    public One_Number one_number;

    List<GameObject> listNumber = new List<GameObject>();
    string ToStr;

    float fDeltaTime;
    float fTotalTime;

    bool bIntValue;

    int width = 30;

    // Use this for initialization
    void Awake () {

        Reset();
    }

    int totalWidth
    {
        get
        {
            // Each comma takes half a slot, so "1,234" at width 30 gives 5 × 30 - 15 = 135.
            char[] c = ToStr.ToCharArray();
            int s = 0;
            {
                for (int i = 0; i < c.Length; i++)
                {
                    if (c[i] == ',')
                    {
                        s++;
                    }
                }
            }

            return ToStr.Length * width - width / 2 * s;
        }


    }

 
	void Reset () {

        // An empty list returns before re-enabling, so the call from Awake changes nothing.
        if(listNumber.Count==0)
        {
            return;
        }

        foreach(GameObject go in listNumber)
        {
           Destroy(go);
        }
        listNumber.Clear();
        // Re-enabling lets Update count time again after it disabled itself.
        enabled = true;
	}


    public void SetFinalValue(string str, float fTime = 1.0f,int w= 30)
    {
        fDeltaTime = 0.0f;
        fTotalTime = fTime;

        ToStr = str;
        width = w;
        Reset();

        char[] c = str.ToCharArray();
        int length = str.Length;        
        //위치조정
       
        Vector3 temp = _numberPref.transform.position;
        Vector3 start_pos = new Vector3( temp.x,_numberPref.transform.position.y, _numberPref.transform.position.z);
        {
            
            
            {
                // Right half, walked from the last character: for "12345" at width 30, '5' goes to
                // x 60 and '4' to 30, with depth counting up from 0 leftward.
                for (int i = str.Length- 1, l = length / 2, k = 0; i > 0 && l > 0; i--, l--, k++)
                {
                    GameObject obj = GameObject.Instantiate(_numberPref, start_pos, _numberPref.transform.rotation) as GameObject;
                    obj.transform.parent = transform;
                    obj.transform.localScale = Vector3.one;
                    One_Number tmp = obj.GetComponent<One_Number>();
                    tmp.Initialize(c[i]);
                    tmp.sp_number.depth = k;
                    obj.transform.DOLocalMoveX(width * l, 0.5f);

                    Utility.SetActiveNGUI(obj, true);
                    listNumber.Add(obj);

                }
                
                // Rounding an odd length up gives the left loop one more character, which for
                // "12345" places '1', '2' and '3' at -60, -30 and 0.
                if(length % 2 != 0)
                {
                    length++;
                }
                
                {
                    for (int i = 0, l = length / 2, j = 50; i < str.Length && l > 0; i++, l--, j--)
                    {
                        GameObject obj = GameObject.Instantiate(_numberPref, start_pos, _numberPref.transform.rotation) as GameObject;
                        obj.transform.parent = transform;
                        obj.transform.localScale = Vector3.one;
                        One_Number tmp = obj.GetComponent<One_Number>();
                        tmp.Initialize(c[i]);
                        // Left-half depths count down from 50, so these characters draw above the
                        // right half.
                        tmp.sp_number.depth = j;
                        obj.transform.DOLocalMoveX(-width * (l-1), 0.5f);

                        Utility.SetActiveNGUI(obj, true);
                        listNumber.Add(obj);

                    }

                }
                

              

            }
        }    
        
      
    }

    void Update()
    {
        fDeltaTime += Time.deltaTime;

        float fA = fDeltaTime / fTotalTime;
        // A zero or negative duration never satisfies this check, so those characters are never
        // stopped.
        if (fA >=1.0f && fTotalTime >0)
        {
            foreach(GameObject go in listNumber)
            {
                go.GetComponent<One_Number>().Stop();
            }
            enabled = false;
        }
    }
}

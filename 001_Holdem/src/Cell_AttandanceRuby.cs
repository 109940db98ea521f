/*
 * Holds the inspector-assigned sprites, labels and left and right on/off pieces for one ruby
 * attendance cell; it has no logic of its own, so other code sets these references.
 */
using UnityEngine;

public class Cell_AttandanceRuby : MonoBehaviour {
    public UISprite sprite_today;
    public UILabel label_day;
    public UISprite sprite_reward;
    public UILabel label_reward;
    public GameObject obj_right;
    public UISprite right_on;
    public UISprite right_off;
    public GameObject obj_left;
    public UISprite left_on;
    public UISprite left_off;

    void Start()
    {

    }

    void Update()
    {

    }
}

/*
 * MagicChip shows one of two sprites for whether a chip is owned and, when clicked, writes the
 * matching text to a label. MagicChipWnd opens with a reversed tween, then after 0.3 seconds
 * clears every chip, marks those listed in the user's MagicChips, and clicks the first chip to
 * fill the label.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 魔法石UI Component。
/// </summary>
public class MagicChip : MonoBehaviour
{
    public string nonetext;

    public string existtext;

    public UISprite sprite_none;
    public UISprite sprite_exist;

    public UILabel label_say;

    private bool mExist;

    public void Exist(bool exist)
    {
        // Stored so OnClick can pick the text after the sprites are switched.
        this.mExist = exist;
        sprite_none.gameObject.SetActive(!exist);
        sprite_exist.gameObject.SetActive(exist);
    }

    private void Start()
    {
        Exist(false);
    }

    private void OnClick()
    {
        if (mExist)
        {
            label_say.text = existtext;
        }
        else
        {
            label_say.text = nonetext;
        }
    }

}
/// <summary>
/// 魔法石UI Window。
/// </summary>
public class MagicChipWnd : Window<MagicChipWnd>
{
    /// <summary>
    /// 排列好的MagicChip
    /// </summary>
    public MagicChip[] mcs;

    /// <summary>
    /// 打开魔法石Window。
    /// </summary>
    public void Open()
    {
        //播放打开动画
        UIHelper.TweenPlay(gameObject, AnimationOrTween.Direction.Reverse);

        //更新魔法石界面
        Invoke("UpdateMagicChipPanel", 0.3f);
    }

    private void UpdateMagicChipPanel()
    {
        List<SmartInt> chips = Singleton<UserInfoManager>.instance.userInfo.MagicChips;
        for (int i = 0; i < mcs.Length; i++)
        {
            // Reset first so chips missing from the list don't keep an earlier mark.
            mcs[i].Exist(false);
        }
        foreach (SmartInt v in chips)
        {
            // Chip values are 1-based: value 3 marks mcs[2].
            mcs[(int)v - 1].Exist(true);
        }
        mcs[0].SendMessage("OnClick");
    }

    private void OnClickBack()
    {
        // Forward closes the window, the reverse of Open's tween.
        UIHelper.TweenPlay(gameObject, AnimationOrTween.Direction.Forward);
    }


}
/// <summary>
/// 该等级等分
/// </summary>
public class LevelScore
{
    public int level;
    public int score;

}

/*
 * Shows one team member's row in a family team summary: hero highlight markers, name, score and an
 * MVP mark, with the current player's name and score drawn in a different colour. Reset stores the
 * member and redraws everything through UpdateAll. PlayFadeInAnimation tweens the Alpha property
 * from 0 to 1; the property pushes each value onto every cached child widget, and the highlight
 * markers come back when the tween ends.
 */
using UnityEngine;
using Holoville.HOTween;

public class FamilyTeamMemberSummaryItem : MonoBehaviour
{
    public UILabel playerNameLabel;
    public UILabel scoreLabel;
    public UISprite heroSprite;
    public UITexture heroTexture;
    public UISprite mvpSprite;
    public GameObject heroHighlightObject1;
    public GameObject heroHighlightObject2;
    public FamilyTeamMember familyTeamMember;
    public UIWidget[] widgetArray;
    /// <summary>
    /// Backing value for Alpha; writing this field directly changes no widget.
    /// </summary>
    public float mAlpha;

    public float Alpha
    {
        get { return mAlpha; }
        set
        {
            mAlpha = value;
            if (widgetArray != null)
            {
                for (int i = 0; i < widgetArray.Length; i++)
                {
                    widgetArray[i].alpha = mAlpha;
                }
            }
        }
    }

    public void Reset(FamilyTeamMember member)
    {
        // Child widgets are collected once, including inactive ones, so the Alpha setter also
        // reaches widgets hidden at that time; before the first Reset, Alpha only stores its
        // value.
        if (widgetArray == null)
            widgetArray = GetComponentsInChildren<UIWidget>(true);
        familyTeamMember = member;
        UpdateAll();
    }

    public void ItemOnClick()
    {
        if (familyTeamMember != null && familyTeamMember.playerHero != null)
        {
        }
    }

    /// <summary>
    /// Kept so a new fade can kill the previous one before it completes and runs its completion
    /// callback.
    /// </summary>
    public Tweener mTweener;
    public void PlayFadeInAnimation(float delay)
    {
        heroHighlightObject1.SetActive(false);
        heroHighlightObject2.SetActive(false);
        if (mTweener != null)
        {
            mTweener.Kill();
        }
        if (familyTeamMember == null)
        {
            return;
        }
        // Alpha is set to 0 first so the row starts invisible; HOTween then animates the property
        // named "Alpha" to 1 over 0.5 seconds after the delay.
        Alpha = 0;
        TweenParms tweenParm = new TweenParms();
        tweenParm.Prop("Alpha", 1);
        tweenParm.Delay(delay);
        // Highlights were hidden at the start and only come back here, after the fade; the member
        // is checked again because Reset may replace it during the delay.
        tweenParm.OnComplete(delegate() {
            if (familyTeamMember == null || familyTeamMember.playerHero == null) return;
            if (familyTeamMember.playerHero.heroSkillList.Count > 2)
            {
                heroHighlightObject2.SetActive(true);
            }
            if (familyTeamMember.playerHero.Level>=50)
            {
                heroHighlightObject1.SetActive(true);
            }
        });
        mTweener = HOTween.To(this, 0.5f, tweenParm);
    }

    public void UpdateAll()
    {
        UpdateHero();
        UpdatePlayerName();
        UpdatePlayerScore();
        UpdatePlayerMvp();
    }

    public void UpdateHero()
    {
        heroHighlightObject1.SetActive(false);
        heroHighlightObject2.SetActive(false);
        if (familyTeamMember != null && familyTeamMember.playerHero != null)
        {
            heroSprite.gameObject.SetActive(false);
            heroTexture.gameObject.SetActive(true);
            // Marker 2 marks a hero with more than two skills, and marker 1 marks a hero of level
            // 50 or higher.
            if (familyTeamMember.playerHero.heroSkillList.Count > 2)
            {
                heroHighlightObject2.SetActive(true);
            }
            if (familyTeamMember.playerHero.Level >= 50)
            {
                heroHighlightObject1.SetActive(true);
            }
        }
        else
        {
            heroSprite.gameObject.SetActive(false);
            heroTexture.gameObject.SetActive(false);
        }
    }

    public void UpdatePlayerName()
    {
        if (familyTeamMember != null)
        {
            playerNameLabel.text = familyTeamMember.playerName;
            if (familyTeamMember.playerId != Player.UID)
            {
                playerNameLabel.color = Constant.ColorByteToFloat(73, 53, 29, 255);
            }
            else
            {
                playerNameLabel.color = Constant.ColorByteToFloat(22, 98, 172, 255);
            }
        }
        else
        {
            playerNameLabel.text = string.Empty;
        }
    }

    public void UpdatePlayerScore()
    {
        if (familyTeamMember != null)
        {
            scoreLabel.text = familyTeamMember.playerScore.ToString();
            if (familyTeamMember.playerId != Player.UID)
            {
                scoreLabel.color = Constant.ColorByteToFloat(58, 107, 11, 255);
            }
            else
            {
                scoreLabel.color = Constant.ColorByteToFloat(22, 98, 172, 255);
            }
        }
        else
        {
            scoreLabel.text = string.Empty;
        }        
    }

    public void UpdatePlayerMvp()
    {
        mvpSprite.gameObject.SetActive(false);
        if (familyTeamMember != null)
        {
            // The member is MVP unless another member has a strictly higher score, so ties all
            // show the mark; for example, scores 40, 40 and 30 mark both 40s. Null list entries
            // and the member's own entry are skipped.
            int maxScore = familyTeamMember.playerScore;
            bool isPlayerMvp = true;
            for (int i = 0; i < familyTeamMember.familyTeam.familyMemberList.Count; i++)
            {
                if (familyTeamMember.familyTeam.familyMemberList[i] != null)
                {
                    if (familyTeamMember.playerId != familyTeamMember.familyTeam.familyMemberList[i].playerId)
                    {
                        if (maxScore < familyTeamMember.familyTeam.familyMemberList[i].playerScore)
                        {
                            isPlayerMvp = false;
                            break;
                        }
                    }
                }
            }
            mvpSprite.gameObject.SetActive(isPlayerMvp);
        }
    }
}

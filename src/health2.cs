/*
 * Tracks a health value that drains while tagged enemy colliders overlap this object, resizes a UI
 * bar to match, and starts a one-time death sequence at zero. OnTriggerEnter and OnTriggerExit
 * keep a running count of overlapping enemies in latchers. Update reads that count every frame and
 * subtracts HP at 10 points per second per enemy. It then maps HP onto the bar's width through a
 * long chain of threshold checks and, once HP reaches zero, activates the HUD object and plays its
 * fade animation. The trigger callbacks and Update share state only through these public fields,
 * so anything else that writes them changes the result.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Must sit on a GameObject whose collider setup receives trigger callbacks. Update uses GreenBar
/// every frame and HUD at death, so both must be assigned in the Inspector before play.
/// </summary>
public class health2 : MonoBehaviour
{
    /// <summary>
    /// Current health, set to 200 by Start. It is a double and falls by fractional amounts each
    /// frame. It can end up below zero in the frame that crosses zero, because the damage step
    /// subtracts without a floor.
    /// </summary>
    public double HP;
    /// <summary>
    /// Count of enemy colliders currently overlapping, raised by one on each matching enter and
    /// lowered by one on each matching exit. It multiplies the damage rate in Update, so two
    /// overlapping enemies drain health twice as fast as one.
    /// </summary>
    public float latchers;
    /// <summary>
    /// Set true the first time an enemy enters. This class never clears it, so after that the
    /// latchers &gt; 0 test alone decides whether damage applies.
    /// </summary>
    public bool latched;
    /// <summary>
    /// Becomes true once Update sees HP at or below zero, and this class never sets it back.
    /// </summary>
    public bool dead;
    /// <summary>
    /// Guards the death sequence so the HUD fade starts once, even though the HP &lt;= 0 branch
    /// runs on every frame after death.
    /// </summary>
    public bool played;
    /// <summary>
    /// UI object that is switched on and animated at death; it needs an Animation component holding
    /// a clip named fadeOut.
    /// </summary>
    public GameObject HUD;
    public bool Loaded;
    /// <summary>
    /// Bar whose width Update sets from HP, going from 398 at full health down to 0, with the
    /// height always kept at 45.
    /// </summary>
    public Image GreenBar;

    /// <summary>
    /// Runs once before the first Update, so any Inspector values given to these three fields are
    /// replaced by the starting state.
    /// </summary>
    void Start()
    {
        // With latched false and no latchers, Update applies no damage until the first enemy
        // enters.
        latched = false;
        // Full health. The bar chain in Update is laid out for the range 0 to 200. If this is
        // raised without extending the chain, the bar stays untouched while HP is above 200.
        HP = 200;
        latchers = 0;
    }

    /// <summary>
    /// Unity calls this when another collider begins overlapping this object's trigger. Each of the
    /// four tag checks adds one latcher. A collider carries a single tag, so one entry adds at most
    /// one, and colliders with any other tag are ignored.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {//active when entity enters trigger

        // The tag test is an exact, case-sensitive string match, so an enemy whose tag differs in
        // spelling or case is not counted.
        if (other.gameObject.tag == "RedEnemy")
        {
            latched = true;
            latchers += 1;
        }

        if (other.gameObject.tag == "BlueEnemy")
        {
            latched = true;
            latchers += 1;
        }

        if (other.gameObject.tag == "GreenEnemy")
        {
            latched = true;
            latchers += 1;
        }

        if (other.gameObject.tag == "OrangeEnemy")
        {
            latched = true;
            latchers += 1;
        }

    }

    /// <summary>
    /// Mirrors OnTriggerEnter for the same four tags, removing one latcher per departing enemy so
    /// the damage rate drops; latched is left as it is.
    /// </summary>
    void OnTriggerExit(Collider other)
    {

        // Uses the same tag names as OnTriggerEnter. A tag added there must also be added here, or
        // its enemies keep counting after they leave.
        if (other.gameObject.tag == "RedEnemy")
        {
            latchers -= 1;
        }

        if (other.gameObject.tag == "BlueEnemy")
        {
            latchers -= 1;
        }

        if (other.gameObject.tag == "GreenEnemy")
        {
            latchers -= 1;
        }

        if (other.gameObject.tag == "OrangeEnemy")
        {
            latchers -= 1;
        }
    }
    /// <summary>
    /// Runs every frame in three stages: apply damage, redraw the bar from the new HP, then check
    /// for death. Because damage comes first, the bar and the death check both see this frame's HP.
    /// </summary>
    void Update()
    {
        // Damage applies only while at least one enemy is counted as overlapping.
        if (latched && latchers > 0)
        {//if being damaged by something
            // Scaling by Time.deltaTime makes the loss per second independent of frame rate. With
            // 2 latchers and a 0.02 s frame, HP drops by 10 * 2 * 0.02 = 0.4. One latcher alone
            // takes a full 200 HP to zero in 20 seconds.
            HP -= 10 * latchers * Time.deltaTime;//lower HP
        }
        // These checks are not else-if, so every check whose threshold is at or above HP runs and
        // overwrites the width, and the last true one wins. That is the smallest threshold k with
        // HP <= k, that is k = ceil(HP), giving width 2k - 2. For HP 150.5 the checks down to 151
        // are true and 150 is false, so the width ends at 2 * 151 - 2 = 300. Above 200 no check is
        // true and the bar keeps its previous size.
        if(HP <= 200)
        { GreenBar.rectTransform.sizeDelta = new Vector2(398, 45);}
        // Each step down one threshold removes 2 width units, so the bar shrinks in whole-HP steps
        // rather than smoothly.
        if (HP <= 199)
        { GreenBar.rectTransform.sizeDelta = new Vector2(396, 45);}
        if (HP <= 198)
        { GreenBar.rectTransform.sizeDelta = new Vector2(394, 45); }
        if (HP <= 197)
        { GreenBar.rectTransform.sizeDelta = new Vector2(392, 45); }
        if (HP <= 196)
        { GreenBar.rectTransform.sizeDelta = new Vector2(390, 45); }
        if (HP <= 195)
        { GreenBar.rectTransform.sizeDelta = new Vector2(388, 45); }
        if (HP <= 194)
        { GreenBar.rectTransform.sizeDelta = new Vector2(386, 45); }
        if (HP <= 193)
        { GreenBar.rectTransform.sizeDelta = new Vector2(384, 45); }
        if (HP <= 192)
        { GreenBar.rectTransform.sizeDelta = new Vector2(382, 45); }
        if (HP <= 191)
        { GreenBar.rectTransform.sizeDelta = new Vector2(380, 45); }
        if (HP <= 190)
        { GreenBar.rectTransform.sizeDelta = new Vector2(378, 45); }
        if (HP <= 189)
        { GreenBar.rectTransform.sizeDelta = new Vector2(376, 45); }
        if (HP <= 188)
        { GreenBar.rectTransform.sizeDelta = new Vector2(374, 45); }
        if (HP <= 187)
        { GreenBar.rectTransform.sizeDelta = new Vector2(372, 45); }
        if (HP <= 186)
        { GreenBar.rectTransform.sizeDelta = new Vector2(370, 45); }
        if (HP <= 185)
        { GreenBar.rectTransform.sizeDelta = new Vector2(368, 45); }
        if (HP <= 184)
        { GreenBar.rectTransform.sizeDelta = new Vector2(366, 45); }
        if (HP <= 183)
        { GreenBar.rectTransform.sizeDelta = new Vector2(364, 45); }
        if (HP <= 182)
        { GreenBar.rectTransform.sizeDelta = new Vector2(362, 45); }
        if (HP <= 181)
        { GreenBar.rectTransform.sizeDelta = new Vector2(360, 45); }
        if (HP <= 180)
        { GreenBar.rectTransform.sizeDelta = new Vector2(358, 45); }
        if (HP <= 179)
        { GreenBar.rectTransform.sizeDelta = new Vector2(356, 45);  }
        if (HP <= 178)
        { GreenBar.rectTransform.sizeDelta = new Vector2(354, 45); }
        if (HP <= 177)
        { GreenBar.rectTransform.sizeDelta = new Vector2(352, 45); }
        if (HP <= 176)
        { GreenBar.rectTransform.sizeDelta = new Vector2(350, 45); }
        if (HP <= 175)
        { GreenBar.rectTransform.sizeDelta = new Vector2(348, 45); }
        if (HP <= 174)
        { GreenBar.rectTransform.sizeDelta = new Vector2(346, 45); }
        if (HP <= 173)
        { GreenBar.rectTransform.sizeDelta = new Vector2(344, 45); }
        if (HP <= 172)
        { GreenBar.rectTransform.sizeDelta = new Vector2(342, 45); }
        if (HP <= 171)
        { GreenBar.rectTransform.sizeDelta = new Vector2(340, 45); }
        if (HP <= 170)
        { GreenBar.rectTransform.sizeDelta = new Vector2(338, 45); }
        if (HP <= 169)
        { GreenBar.rectTransform.sizeDelta = new Vector2(336, 45); }
        if (HP <= 168)
        { GreenBar.rectTransform.sizeDelta = new Vector2(334, 45); }
        if (HP <= 167)
        { GreenBar.rectTransform.sizeDelta = new Vector2(332, 45); }
        if (HP <= 166)
        { GreenBar.rectTransform.sizeDelta = new Vector2(330, 45); }
        if (HP <= 165)
        { GreenBar.rectTransform.sizeDelta = new Vector2(328, 45); }
        if (HP <= 164)
        { GreenBar.rectTransform.sizeDelta = new Vector2(326, 45); }
        if (HP <= 163)
        { GreenBar.rectTransform.sizeDelta = new Vector2(324, 45); }
        if (HP <= 162)
        { GreenBar.rectTransform.sizeDelta = new Vector2(322, 45); }
        if (HP <= 161)
        { GreenBar.rectTransform.sizeDelta = new Vector2(320, 45);  }
        if (HP <= 160)
        { GreenBar.rectTransform.sizeDelta = new Vector2(318, 45); }
        if (HP <= 159)
        { GreenBar.rectTransform.sizeDelta = new Vector2(316, 45); }
        if (HP <= 158)
        { GreenBar.rectTransform.sizeDelta = new Vector2(314, 45); }
        if (HP <= 157)
        { GreenBar.rectTransform.sizeDelta = new Vector2(312, 45); }
        if (HP <= 156)
        { GreenBar.rectTransform.sizeDelta = new Vector2(310, 45); }
        if (HP <= 155)
        { GreenBar.rectTransform.sizeDelta = new Vector2(308, 45); }
        if (HP <= 154)
        { GreenBar.rectTransform.sizeDelta = new Vector2(306, 45); }
        if (HP <= 153)
        { GreenBar.rectTransform.sizeDelta = new Vector2(304, 45); }
        if (HP <= 152)
        { GreenBar.rectTransform.sizeDelta = new Vector2(302, 45); }
        if (HP <= 151)
        { GreenBar.rectTransform.sizeDelta = new Vector2(300, 45); }
        // At HP exactly 150 this is the last true check, so the width is 298, about three quarters
        // of the full 398.
        if (HP <= 150)
        { GreenBar.rectTransform.sizeDelta = new Vector2(298, 45); }
        if (HP <= 149)
        { GreenBar.rectTransform.sizeDelta = new Vector2(296, 45);  }
        if (HP <= 148)
        { GreenBar.rectTransform.sizeDelta = new Vector2(294, 45); }
        if (HP <= 147)
        { GreenBar.rectTransform.sizeDelta = new Vector2(292, 45); }
        if (HP <= 146)
        { GreenBar.rectTransform.sizeDelta = new Vector2(290, 45); }
        if (HP <= 145)
        { GreenBar.rectTransform.sizeDelta = new Vector2(288, 45); }
        if (HP <= 144)
        { GreenBar.rectTransform.sizeDelta = new Vector2(286, 45); }
        if (HP <= 143)
        { GreenBar.rectTransform.sizeDelta = new Vector2(284, 45); }
        if (HP <= 142)
        { GreenBar.rectTransform.sizeDelta = new Vector2(282, 45); }
        if (HP <= 141)
        { GreenBar.rectTransform.sizeDelta = new Vector2(280, 45); }
        if (HP <= 140)
        { GreenBar.rectTransform.sizeDelta = new Vector2(278, 45); }
        if (HP <= 139)
        { GreenBar.rectTransform.sizeDelta = new Vector2(276, 45); }
        if (HP <= 138)
        { GreenBar.rectTransform.sizeDelta = new Vector2(274, 45); }
        if (HP <= 137)
        { GreenBar.rectTransform.sizeDelta = new Vector2(272, 45); }
        if (HP <= 136)
        { GreenBar.rectTransform.sizeDelta = new Vector2(270, 45); }
        if (HP <= 135)
        { GreenBar.rectTransform.sizeDelta = new Vector2(268, 45); }
        if (HP <= 134)
        { GreenBar.rectTransform.sizeDelta = new Vector2(266, 45);  }
        if (HP <= 133)
        { GreenBar.rectTransform.sizeDelta = new Vector2(264, 45); }
        if (HP <= 132)
        { GreenBar.rectTransform.sizeDelta = new Vector2(262, 45); }
        if (HP <= 131)
        { GreenBar.rectTransform.sizeDelta = new Vector2(260, 45); }
        if (HP <= 130)
        { GreenBar.rectTransform.sizeDelta = new Vector2(258, 45); }
        if (HP <= 129)
        { GreenBar.rectTransform.sizeDelta = new Vector2(256, 45); }
        if (HP <= 128)
        { GreenBar.rectTransform.sizeDelta = new Vector2(254, 45); }
        if (HP <= 127)
        { GreenBar.rectTransform.sizeDelta = new Vector2(252, 45); }
        if (HP <= 126)
        { GreenBar.rectTransform.sizeDelta = new Vector2(250, 45); }
        if (HP <= 125)
        { GreenBar.rectTransform.sizeDelta = new Vector2(248, 45); }
        if (HP <= 124)
        { GreenBar.rectTransform.sizeDelta = new Vector2(246, 45); }
        if (HP <= 123)
        { GreenBar.rectTransform.sizeDelta = new Vector2(244, 45); }
        if (HP <= 122)
        { GreenBar.rectTransform.sizeDelta = new Vector2(242, 45); }
        if (HP <= 121)
        { GreenBar.rectTransform.sizeDelta = new Vector2(240, 45);  }
        if (HP <= 120)
        { GreenBar.rectTransform.sizeDelta = new Vector2(238, 45); }
        if (HP <= 119)
        { GreenBar.rectTransform.sizeDelta = new Vector2(236, 45); }
        if (HP <= 118)
        { GreenBar.rectTransform.sizeDelta = new Vector2(234, 45); }
        if (HP <= 117)
        { GreenBar.rectTransform.sizeDelta = new Vector2(232, 45); }
        if (HP <= 116)
        { GreenBar.rectTransform.sizeDelta = new Vector2(230, 45); }
        if (HP <= 115)
        { GreenBar.rectTransform.sizeDelta = new Vector2(228, 45); }
        if (HP <= 114)
        { GreenBar.rectTransform.sizeDelta = new Vector2(226, 45); }
        if (HP <= 113)
        { GreenBar.rectTransform.sizeDelta = new Vector2(224, 45); }
        if (HP <= 112)
        { GreenBar.rectTransform.sizeDelta = new Vector2(222, 45); }
        if (HP <= 111)
        { GreenBar.rectTransform.sizeDelta = new Vector2(220, 45); }
        if (HP <= 110)
        { GreenBar.rectTransform.sizeDelta = new Vector2(218, 45); }
        if (HP <= 109)
        { GreenBar.rectTransform.sizeDelta = new Vector2(216, 45); }
        if (HP <= 108)
        { GreenBar.rectTransform.sizeDelta = new Vector2(214, 45); }
        if (HP <= 107)
        { GreenBar.rectTransform.sizeDelta = new Vector2(212, 45);  }
        if (HP <= 106)
        { GreenBar.rectTransform.sizeDelta = new Vector2(210, 45); }
        if (HP <= 105)
        { GreenBar.rectTransform.sizeDelta = new Vector2(208, 45); }
        if (HP <= 104)
        { GreenBar.rectTransform.sizeDelta = new Vector2(206, 45); }
        if (HP <= 103)
        { GreenBar.rectTransform.sizeDelta = new Vector2(204, 45); }
        if (HP <= 102)
        { GreenBar.rectTransform.sizeDelta = new Vector2(202, 45); }
        if (HP <= 101)
        { GreenBar.rectTransform.sizeDelta = new Vector2(200, 45); }
        // HP of 99.3 rounds up to this threshold of 100, so the bar is 198 wide, just under half
        // of 398.
        if (HP <= 100)
        { GreenBar.rectTransform.sizeDelta = new Vector2(198, 45); }
        if (HP <= 99)
        { GreenBar.rectTransform.sizeDelta = new Vector2(196, 45); }
        if (HP <= 98)
        { GreenBar.rectTransform.sizeDelta = new Vector2(194, 45); }
        if (HP <= 97)
        { GreenBar.rectTransform.sizeDelta = new Vector2(192, 45); }
        if (HP <= 96)
        { GreenBar.rectTransform.sizeDelta = new Vector2(190, 45); }
        if (HP <= 95)
        { GreenBar.rectTransform.sizeDelta = new Vector2(188, 45);  }
        if (HP <= 94)
        { GreenBar.rectTransform.sizeDelta = new Vector2(186, 45); }
        if (HP <= 93)
        { GreenBar.rectTransform.sizeDelta = new Vector2(184, 45); }
        if (HP <= 92)
        { GreenBar.rectTransform.sizeDelta = new Vector2(182, 45); }
        if (HP <= 91)
        { GreenBar.rectTransform.sizeDelta = new Vector2(180, 45); }
        if (HP <= 90)
        { GreenBar.rectTransform.sizeDelta = new Vector2(178, 45); }
        if (HP <= 89)
        { GreenBar.rectTransform.sizeDelta = new Vector2(176, 45); }
        if (HP <= 88)
        { GreenBar.rectTransform.sizeDelta = new Vector2(174, 45); }
        if (HP <= 87)
        { GreenBar.rectTransform.sizeDelta = new Vector2(172, 45); }
        if (HP <= 86)
        { GreenBar.rectTransform.sizeDelta = new Vector2(170, 45); }
        if (HP <= 85)
        { GreenBar.rectTransform.sizeDelta = new Vector2(168, 45); }
        if (HP <= 84)
        { GreenBar.rectTransform.sizeDelta = new Vector2(166, 45); }
        if (HP <= 83)
        { GreenBar.rectTransform.sizeDelta = new Vector2(164, 45); }
        if (HP <= 82)
        { GreenBar.rectTransform.sizeDelta = new Vector2(162, 45);  }
        if (HP <= 81)
        { GreenBar.rectTransform.sizeDelta = new Vector2(160, 45); }
        if (HP <= 80)
        { GreenBar.rectTransform.sizeDelta = new Vector2(158, 45); }
        if (HP <= 79)
        { GreenBar.rectTransform.sizeDelta = new Vector2(156, 45); }
        if (HP <= 78)
        { GreenBar.rectTransform.sizeDelta = new Vector2(154, 45); }
        if (HP <= 77)
        { GreenBar.rectTransform.sizeDelta = new Vector2(152, 45); }
        if (HP <= 76)
        { GreenBar.rectTransform.sizeDelta = new Vector2(150, 45); }
        if (HP <= 75)
        { GreenBar.rectTransform.sizeDelta = new Vector2(148, 45); }
        if (HP <= 74)
        { GreenBar.rectTransform.sizeDelta = new Vector2(146, 45); }
        if (HP <= 73)
        { GreenBar.rectTransform.sizeDelta = new Vector2(144, 45); }
        if (HP <= 72)
        { GreenBar.rectTransform.sizeDelta = new Vector2(142, 45); }
        if (HP <= 71)
        { GreenBar.rectTransform.sizeDelta = new Vector2(140, 45); }
        if (HP <= 70)
        { GreenBar.rectTransform.sizeDelta = new Vector2(138, 45); }
        if (HP <= 69)
        { GreenBar.rectTransform.sizeDelta = new Vector2(136, 45); }
        if (HP <= 68)
        { GreenBar.rectTransform.sizeDelta = new Vector2(134, 45);  }
        if (HP <= 67)
        { GreenBar.rectTransform.sizeDelta = new Vector2(132, 45); }
        if (HP <= 66)
        { GreenBar.rectTransform.sizeDelta = new Vector2(130, 45); }
        if (HP <= 65)
        { GreenBar.rectTransform.sizeDelta = new Vector2(128, 45); }
        if (HP <= 64)
        { GreenBar.rectTransform.sizeDelta = new Vector2(126, 45); }
        if (HP <= 63)
        { GreenBar.rectTransform.sizeDelta = new Vector2(124, 45); }
        if (HP <= 62)
        { GreenBar.rectTransform.sizeDelta = new Vector2(122, 45); }
        if (HP <= 61)
        { GreenBar.rectTransform.sizeDelta = new Vector2(120, 45); }
        if (HP <= 60)
        { GreenBar.rectTransform.sizeDelta = new Vector2(118, 45); }
        if (HP <= 59)
        { GreenBar.rectTransform.sizeDelta = new Vector2(116, 45); }
        if (HP <= 58)
        { GreenBar.rectTransform.sizeDelta = new Vector2(114, 45); }
        if (HP <= 57)
        { GreenBar.rectTransform.sizeDelta = new Vector2(112, 45);  }
        if (HP <= 56)
        { GreenBar.rectTransform.sizeDelta = new Vector2(110, 45); }
        if (HP <= 55)
        { GreenBar.rectTransform.sizeDelta = new Vector2(108, 45); }
        if (HP <= 54)
        { GreenBar.rectTransform.sizeDelta = new Vector2(106, 45); }
        if (HP <= 53)
        { GreenBar.rectTransform.sizeDelta = new Vector2(104, 45); }
        if (HP <= 52)
        { GreenBar.rectTransform.sizeDelta = new Vector2(102, 45); }
        if (HP <= 51)
        { GreenBar.rectTransform.sizeDelta = new Vector2(100, 45); }
        if (HP <= 50)
        { GreenBar.rectTransform.sizeDelta = new Vector2(98, 45); }
        if (HP <= 49)
        { GreenBar.rectTransform.sizeDelta = new Vector2(96, 45); }
        if (HP <= 48)
        { GreenBar.rectTransform.sizeDelta = new Vector2(94, 45); }
        if (HP <= 47)
        { GreenBar.rectTransform.sizeDelta = new Vector2(92, 45); }
        if (HP <= 46)
        { GreenBar.rectTransform.sizeDelta = new Vector2(90, 45); }
        if (HP <= 45)
        { GreenBar.rectTransform.sizeDelta = new Vector2(88, 45);  }
        if (HP <= 44)
        { GreenBar.rectTransform.sizeDelta = new Vector2(86, 45); }
        if (HP <= 43)
        { GreenBar.rectTransform.sizeDelta = new Vector2(84, 45); }
        if (HP <= 42)
        { GreenBar.rectTransform.sizeDelta = new Vector2(82, 45); }
        if (HP <= 41)
        { GreenBar.rectTransform.sizeDelta = new Vector2(80, 45); }
        if (HP <= 40)
        { GreenBar.rectTransform.sizeDelta = new Vector2(78, 45); }
        if (HP <= 39)
        { GreenBar.rectTransform.sizeDelta = new Vector2(76, 45); }
        if (HP <= 38)
        { GreenBar.rectTransform.sizeDelta = new Vector2(74, 45); }
        if (HP <= 37)
        { GreenBar.rectTransform.sizeDelta = new Vector2(72, 45); }
        if (HP <= 36)
        { GreenBar.rectTransform.sizeDelta = new Vector2(70, 45); }
        if (HP <= 35)
        { GreenBar.rectTransform.sizeDelta = new Vector2(68, 45); }
        if (HP <= 34)
        { GreenBar.rectTransform.sizeDelta = new Vector2(66, 45); }
        if (HP <= 33)
        { GreenBar.rectTransform.sizeDelta = new Vector2(64, 45);  }
        if (HP <= 32)
        { GreenBar.rectTransform.sizeDelta = new Vector2(62, 45); }
        if (HP <= 31)
        { GreenBar.rectTransform.sizeDelta = new Vector2(60, 45); }
        if (HP <= 30)
        { GreenBar.rectTransform.sizeDelta = new Vector2(58, 45); }
        if (HP <= 29)
        { GreenBar.rectTransform.sizeDelta = new Vector2(56, 45); }
        if (HP <= 28)
        { GreenBar.rectTransform.sizeDelta = new Vector2(54, 45); }
        if (HP <= 27)
        { GreenBar.rectTransform.sizeDelta = new Vector2(52, 45); }
        if (HP <= 26)
        { GreenBar.rectTransform.sizeDelta = new Vector2(50, 45); }
        if (HP <= 25)
        { GreenBar.rectTransform.sizeDelta = new Vector2(48, 45); }
        if (HP <= 24)
        { GreenBar.rectTransform.sizeDelta = new Vector2(46, 45); }
        if (HP <= 23)
        { GreenBar.rectTransform.sizeDelta = new Vector2(44, 45); }
        if (HP <= 22)
        { GreenBar.rectTransform.sizeDelta = new Vector2(42, 45); }
        if (HP <= 21)
        { GreenBar.rectTransform.sizeDelta = new Vector2(40, 45);  }
        if (HP <= 20)
        { GreenBar.rectTransform.sizeDelta = new Vector2(38, 45); }
        if (HP <= 19)
        { GreenBar.rectTransform.sizeDelta = new Vector2(36, 45); }
        if (HP <= 18)
        { GreenBar.rectTransform.sizeDelta = new Vector2(34, 45); }
        if (HP <= 17)
        { GreenBar.rectTransform.sizeDelta = new Vector2(32, 45); }
        if (HP <= 16)
        { GreenBar.rectTransform.sizeDelta = new Vector2(30, 45); }
        if (HP <= 15)
        { GreenBar.rectTransform.sizeDelta = new Vector2(28, 45); }
        if (HP <= 14)
        { GreenBar.rectTransform.sizeDelta = new Vector2(26, 45); }
        if (HP <= 13)
        { GreenBar.rectTransform.sizeDelta = new Vector2(24, 45); }
        if (HP <= 12)
        { GreenBar.rectTransform.sizeDelta = new Vector2(22, 45); }
        if (HP <= 11)
        { GreenBar.rectTransform.sizeDelta = new Vector2(20, 45);  }
        if (HP <= 10)
        { GreenBar.rectTransform.sizeDelta = new Vector2(18, 45); }
        if (HP <= 9)
        { GreenBar.rectTransform.sizeDelta = new Vector2(16, 45); }
        if (HP <= 8)
        { GreenBar.rectTransform.sizeDelta = new Vector2(14, 45); }
        if (HP <= 7)
        { GreenBar.rectTransform.sizeDelta = new Vector2(12, 45); }
        if (HP <= 6)
        { GreenBar.rectTransform.sizeDelta = new Vector2(10, 45); }
        if (HP <= 5)
        { GreenBar.rectTransform.sizeDelta = new Vector2(8, 45); }
        if (HP <= 4)
        { GreenBar.rectTransform.sizeDelta = new Vector2(6, 45); }
        if (HP <= 3)
        { GreenBar.rectTransform.sizeDelta = new Vector2(4, 45); }
        if (HP <= 2)
        { GreenBar.rectTransform.sizeDelta = new Vector2(2, 45); }
        // HP anywhere in (0, 1] already gives width 0, so the bar shows empty before death is
        // flagged at zero.
        if (HP <= 1)
        { GreenBar.rectTransform.sizeDelta = new Vector2(0, 45); }
        // Gives the same zero width for HP at or below zero, including the negative HP left when
        // the fatal frame's damage overshoots.
        if (HP <= 0)
        { GreenBar.rectTransform.sizeDelta = new Vector2(0, 45); }
        // The death check runs after the bar update, so on the fatal frame the bar already shows
        // width 0.
        if (HP <= 0)
        { dead = true;

            // dead is always true inside this branch, so played alone decides. The first frame at
            // or below zero runs the block, and every later frame skips it.
            if(dead && !played)
            {
                // MonoBehaviour.print writes the message to the Unity console.
                print("death");
                // Activating the HUD first puts it in the scene before its fade clip is started.
                HUD.SetActive(true);
                HUD.GetComponent<Animation>().Play("fadeOut");
                // Setting played here keeps later frames from restarting the fade. Damage can
                // still lower HP after this while latchers is positive; that only re-runs the
                // zero-width and dead assignments.
                played = true;
            }
        }
    }
}

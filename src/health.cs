/*
 * Tracks hit points, drains them while objects tagged "Enemy" overlap this object's trigger, and
 * shows the value as the width of a UI bar every frame. The two trigger callbacks keep a count of
 * enemies inside the trigger and a flag that contact has begun. Update reads both to subtract
 * damage scaled by frame time, then resizes the bar from the new HP. Once HP reaches zero, Update
 * marks the object dead and, guarded by a one-shot flag, activates the HUD object and plays its
 * fade animation. Start overwrites HP and both latch fields when play begins, so Inspector values
 * for them do not survive.
 */
using UnityEngine;
using UnityEngine.UI;

public class health : MonoBehaviour {

	/// <summary>
	/// Current hit points, set to 200 by Start. Nothing in this class clamps it, so continued
	/// damage can take it below zero. The bar code shows anything at or below 1 as an empty bar and
	/// leaves the bar unchanged for anything above 200.
	/// </summary>
	public double HP;
	/// <summary>
	/// Number of Enemy-tagged colliders inside the trigger: each enter adds one and each exit
	/// removes one. Update multiplies the damage rate by it, so two enemies inside drain twice as
	/// fast as one.
	/// </summary>
	public float latchers;
	/// <summary>
	/// Set true by the first enemy entry. The exit callback does not clear it, so after the first
	/// contact only latchers decides whether damage applies.
	/// </summary>
	public bool latched;
	/// <summary>
	/// Set once Update sees HP at or below zero; nothing in this class sets it back.
	/// </summary>
	public bool dead;
	/// <summary>
	/// One-shot guard that limits the death HUD and its animation to a single frame. Without it,
	/// the death branch would restart the animation on every frame while HP stays at or below zero.
	/// </summary>
	public bool played;

	/// <summary>
	/// Object activated on death; Update plays a clip named "fadeOut" through its Animation
	/// component, so that component and clip must be present.
	/// </summary>
	public GameObject HUD;

	public bool Loaded;
	/// <summary>
	/// Image whose RectTransform width encodes HP. Update rewrites its sizeDelta every frame,
	/// always with a height of 45.
	/// </summary>
	public Image GreenBar;


	// Use this for initialization
	void Start () {
		// latched and latchers start from a clean state so damage does not begin until an enemy
		// actually enters.
		latched = false;
		HP = 200;
		latchers = 0;

	}

	/// <summary>
	/// Unity calls this when another collider enters this object's trigger volume. The call needs a
	/// trigger collider on one of the two objects and a Rigidbody involved. Only Enemy-tagged
	/// objects count, and each entry adds one, so two enemies arriving together give latchers = 2.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		// The tag check is a plain string comparison, so the tag must match "Enemy" exactly,
		// including case.
		if(other.gameObject.tag=="Enemy") {
			latched = true;
			latchers = latchers + 1;

		}

}

	/// <summary>
	/// Counterpart to OnTriggerEnter: each Enemy-tagged collider that leaves removes one from the
	/// count. Damage stops once every counted enemy has left, because Update also requires latchers
	/// &gt; 0.
	/// </summary>
	void OnTriggerExit(Collider other)
	{
		if(other.gameObject.tag=="Enemy") {
			// Enter and exit are meant to pair up, so that after every enemy leaves the count
			// returns to zero.
			latchers = latchers - 1;

		}
		
	}

	// Update is called once per frame
	void Update () {
		// Damage applies only after an enemy has entered at least once and while at least one is
		// still counted inside.
		if (latched) {
			if (latchers > 0) {
				// Damage is 10 HP per second for each counted enemy, scaled by frame time so the
				// rate does not change with frame rate. Example: two enemies at 60 frames per
				// second remove 20 × 0.0167 ≈ 0.33 HP per frame. A single enemy drains the full
				// 200 HP in 20 seconds.
				HP = HP - (10 * latchers) * Time.deltaTime;
			}
		}


		// The blocks from here on are separate ifs, not else-ifs. Every threshold at or above the
		// current HP writes the width in turn, and the last one that matches wins. The result is
		// width = 2 × k − 2, where k is the smallest whole threshold not below HP. Example: HP
		// 150.5 passes 200 down to 151, ending at 151 with width 300. At HP 0 all 201 checks pass
		// and each writes the size.
		if (HP <= 200) {
			GreenBar.rectTransform.sizeDelta = new Vector2(398, 45);
		}

		// Each whole HP lost shortens the bar by two units. A fractional HP rounds up to the next
		// threshold, so 199.2 still shows 398 and 198.9 shows 396.
		if (HP <= 199) {
			GreenBar.rectTransform.sizeDelta = new Vector2(396, 45);
		}

		if (HP <= 198) {
			GreenBar.rectTransform.sizeDelta = new Vector2(394, 45);
		}
		if (HP <= 197) {
			GreenBar.rectTransform.sizeDelta = new Vector2(392, 45);
		}
		if (HP <= 196) {
			GreenBar.rectTransform.sizeDelta = new Vector2(390, 45);
		}
		if (HP <= 195) {
			GreenBar.rectTransform.sizeDelta = new Vector2(388, 45);
		}
		if (HP <= 194) {
			GreenBar.rectTransform.sizeDelta = new Vector2(386, 45);
		}
		if (HP <= 193) {
			GreenBar.rectTransform.sizeDelta = new Vector2(384, 45);
		}
		if (HP <= 192) {
			GreenBar.rectTransform.sizeDelta = new Vector2(382, 45);
		}
		if (HP <= 191) {
			GreenBar.rectTransform.sizeDelta = new Vector2(380, 45);
		}
		if (HP <= 190) {
			GreenBar.rectTransform.sizeDelta = new Vector2(378, 45);
		}
		if (HP <= 189) {
			GreenBar.rectTransform.sizeDelta = new Vector2(376, 45);
		}
		if (HP <= 188) {
			GreenBar.rectTransform.sizeDelta = new Vector2(374, 45);
		}
		if (HP <= 187) {
			GreenBar.rectTransform.sizeDelta = new Vector2(372, 45);
		}
		if (HP <= 186) {
			GreenBar.rectTransform.sizeDelta = new Vector2(370, 45);
		}
		if (HP <= 185) {
			GreenBar.rectTransform.sizeDelta = new Vector2(368, 45);
		}
		if (HP <= 184) {
			GreenBar.rectTransform.sizeDelta = new Vector2(366, 45);
		}
		if (HP <= 183) {
			GreenBar.rectTransform.sizeDelta = new Vector2(364, 45);
		}
		if (HP <= 182) {
			GreenBar.rectTransform.sizeDelta = new Vector2(362, 45);
		}
		if (HP <= 181) {
			GreenBar.rectTransform.sizeDelta = new Vector2(360, 45);
		}
		if (HP <= 180) {
			GreenBar.rectTransform.sizeDelta = new Vector2(358, 45);
		}
		if (HP <= 179) {
			GreenBar.rectTransform.sizeDelta = new Vector2(356, 45);
		}
		if (HP <= 178) {
			GreenBar.rectTransform.sizeDelta = new Vector2(354, 45);
		}
		if (HP <= 177) {
			GreenBar.rectTransform.sizeDelta = new Vector2(352, 45);
		}
		if (HP <= 176) {
			GreenBar.rectTransform.sizeDelta = new Vector2(350, 45);
		}
		if (HP <= 175) {
			GreenBar.rectTransform.sizeDelta = new Vector2(348, 45);
		}
		if (HP <= 174) {
			GreenBar.rectTransform.sizeDelta = new Vector2(346, 45);
		}
		if (HP <= 173) {
			GreenBar.rectTransform.sizeDelta = new Vector2(344, 45);
		}
		if (HP <= 172) {
			GreenBar.rectTransform.sizeDelta = new Vector2(342, 45);
		}
		if (HP <= 171) {
			GreenBar.rectTransform.sizeDelta = new Vector2(340, 45);
		}
		if (HP <= 170) {
			GreenBar.rectTransform.sizeDelta = new Vector2(338, 45);
		}
		if (HP <= 169) {
			GreenBar.rectTransform.sizeDelta = new Vector2(336, 45);
		}
		if (HP <= 168) {
			GreenBar.rectTransform.sizeDelta = new Vector2(334, 45);
		}
		if (HP <= 167) {
			GreenBar.rectTransform.sizeDelta = new Vector2(332, 45);
		}
		if (HP <= 166) {
			GreenBar.rectTransform.sizeDelta = new Vector2(330, 45);
		}
		if (HP <= 165) {
			GreenBar.rectTransform.sizeDelta = new Vector2(328, 45);
		}
		if (HP <= 164) {
			GreenBar.rectTransform.sizeDelta = new Vector2(326, 45);
		}
		if (HP <= 163) {
			GreenBar.rectTransform.sizeDelta = new Vector2(324, 45);
		}
		if (HP <= 162) {
			GreenBar.rectTransform.sizeDelta = new Vector2(322, 45);
		}
		if (HP <= 161) {
			GreenBar.rectTransform.sizeDelta = new Vector2(320, 45);
		}
		if (HP <= 160) {
			GreenBar.rectTransform.sizeDelta = new Vector2(318, 45);
		}
		if (HP <= 159) {
			GreenBar.rectTransform.sizeDelta = new Vector2(316, 45);
		}
		if (HP <= 158) {
			GreenBar.rectTransform.sizeDelta = new Vector2(314, 45);
		}
		if (HP <= 157) {
			GreenBar.rectTransform.sizeDelta = new Vector2(312, 45);
		}
		if (HP <= 156) {
			GreenBar.rectTransform.sizeDelta = new Vector2(310, 45);
		}
		if (HP <= 155) {
			GreenBar.rectTransform.sizeDelta = new Vector2(308, 45);
		}
		if (HP <= 154) {
			GreenBar.rectTransform.sizeDelta = new Vector2(306, 45);
		}
		if (HP <= 153) {
			GreenBar.rectTransform.sizeDelta = new Vector2(304, 45);
		}
		if (HP <= 152) {
			GreenBar.rectTransform.sizeDelta = new Vector2(302, 45);
		}
		if (HP <= 151) {
			GreenBar.rectTransform.sizeDelta = new Vector2(300, 45);
		}
		if (HP <= 150) {
			GreenBar.rectTransform.sizeDelta = new Vector2(298, 45);
		}
		if (HP <= 149) {
			GreenBar.rectTransform.sizeDelta = new Vector2(296, 45);
		}
		if (HP <= 148) {
			GreenBar.rectTransform.sizeDelta = new Vector2(294, 45);
		}
		if (HP <= 147) {
			GreenBar.rectTransform.sizeDelta = new Vector2(292, 45);
		}
		if (HP <= 146) {
			GreenBar.rectTransform.sizeDelta = new Vector2(290, 45);
		}
		if (HP <= 145) {
			GreenBar.rectTransform.sizeDelta = new Vector2(288, 45);
		}
		if (HP <= 144) {
			GreenBar.rectTransform.sizeDelta = new Vector2(286, 45);
		}
		if (HP <= 143) {
			GreenBar.rectTransform.sizeDelta = new Vector2(284, 45);
		}
		if (HP <= 142) {
			GreenBar.rectTransform.sizeDelta = new Vector2(282, 45);
		}
		if (HP <= 141) {
			GreenBar.rectTransform.sizeDelta = new Vector2(280, 45);
		}
		if (HP <= 140) {
			GreenBar.rectTransform.sizeDelta = new Vector2(278, 45);
		}
		if (HP <= 139) {
			GreenBar.rectTransform.sizeDelta = new Vector2(276, 45);
		}
		if (HP <= 138) {
			GreenBar.rectTransform.sizeDelta = new Vector2(274, 45);
		}
		if (HP <= 137) {
			GreenBar.rectTransform.sizeDelta = new Vector2(272, 45);
		}
		if (HP <= 136) {
			GreenBar.rectTransform.sizeDelta = new Vector2(270, 45);
		}
		if (HP <= 135) {
			GreenBar.rectTransform.sizeDelta = new Vector2(268, 45);
		}
		if (HP <= 134) {
			GreenBar.rectTransform.sizeDelta = new Vector2(266, 45);
		}
		if (HP <= 133) {
			GreenBar.rectTransform.sizeDelta = new Vector2(264, 45);
		}
		if (HP <= 132) {
			GreenBar.rectTransform.sizeDelta = new Vector2(262, 45);
		}
		if (HP <= 131) {
			GreenBar.rectTransform.sizeDelta = new Vector2(260, 45);
		}
		if (HP <= 130) {
			GreenBar.rectTransform.sizeDelta = new Vector2(258, 45);
		}
		if (HP <= 129) {
			GreenBar.rectTransform.sizeDelta = new Vector2(256, 45);
		}
		if (HP <= 128) {
			GreenBar.rectTransform.sizeDelta = new Vector2(254, 45);
		}
		if (HP <= 127) {
			GreenBar.rectTransform.sizeDelta = new Vector2(252, 45);
		}
		if (HP <= 126) {
			GreenBar.rectTransform.sizeDelta = new Vector2(250, 45);
		}
		if (HP <= 125) {
			GreenBar.rectTransform.sizeDelta = new Vector2(248, 45);
		}
		if (HP <= 124) {
			GreenBar.rectTransform.sizeDelta = new Vector2(246, 45);
		}
		if (HP <= 123) {
			GreenBar.rectTransform.sizeDelta = new Vector2(244, 45);
		}
		if (HP <= 122) {
			GreenBar.rectTransform.sizeDelta = new Vector2(242, 45);
		}
		if (HP <= 121) {
			GreenBar.rectTransform.sizeDelta = new Vector2(240, 45);
		}
		if (HP <= 120) {
			GreenBar.rectTransform.sizeDelta = new Vector2(238, 45);
		}
		if (HP <= 119) {
			GreenBar.rectTransform.sizeDelta = new Vector2(236, 45);
		}
		if (HP <= 118) {
			GreenBar.rectTransform.sizeDelta = new Vector2(234, 45);
		}
		if (HP <= 117) {
			GreenBar.rectTransform.sizeDelta = new Vector2(232, 45);
		}
		if (HP <= 116) {
			GreenBar.rectTransform.sizeDelta = new Vector2(230, 45);
		}
		if (HP <= 115) {
			GreenBar.rectTransform.sizeDelta = new Vector2(228, 45);
		}
		if (HP <= 114) {
			GreenBar.rectTransform.sizeDelta = new Vector2(226, 45);
		}
		if (HP <= 113) {
			GreenBar.rectTransform.sizeDelta = new Vector2(224, 45);
		}
		if (HP <= 112) {
			GreenBar.rectTransform.sizeDelta = new Vector2(222, 45);
		}
		if (HP <= 111) {
			GreenBar.rectTransform.sizeDelta = new Vector2(220, 45);
		}
		if (HP <= 110) {
			GreenBar.rectTransform.sizeDelta = new Vector2(218, 45);
		}
		if (HP <= 109) {
			GreenBar.rectTransform.sizeDelta = new Vector2(216, 45);
		}
		if (HP <= 108) {
			GreenBar.rectTransform.sizeDelta = new Vector2(214, 45);
		}
		if (HP <= 107) {
			GreenBar.rectTransform.sizeDelta = new Vector2(212, 45);
		}
		if (HP <= 106) {
			GreenBar.rectTransform.sizeDelta = new Vector2(210, 45);
		}
		if (HP <= 105) {
			GreenBar.rectTransform.sizeDelta = new Vector2(208, 45);
		}
		if (HP <= 104) {
			GreenBar.rectTransform.sizeDelta = new Vector2(206, 45);
		}
		if (HP <= 103) {
			GreenBar.rectTransform.sizeDelta = new Vector2(204, 45);
		}
		if (HP <= 102) {
			GreenBar.rectTransform.sizeDelta = new Vector2(202, 45);
		}
		if (HP <= 101) {
			GreenBar.rectTransform.sizeDelta = new Vector2(200, 45);
		}
		// At HP 100, or anything above 99 up to 100, the bar is 198 wide, just under half of the
		// 398 it shows at full health.
		if (HP <= 100) {
			GreenBar.rectTransform.sizeDelta = new Vector2(198, 45);
		}
		if (HP <= 99) {
			GreenBar.rectTransform.sizeDelta = new Vector2(196, 45);
		}
		if (HP <= 98) {
			GreenBar.rectTransform.sizeDelta = new Vector2(194, 45);
		}
		if (HP <= 97) {
			GreenBar.rectTransform.sizeDelta = new Vector2(192, 45);
		}
		if (HP <= 96) {
			GreenBar.rectTransform.sizeDelta = new Vector2(190, 45);
		}
		if (HP <= 95) {
			GreenBar.rectTransform.sizeDelta = new Vector2(188, 45);
		}
		if (HP <= 94) {
			GreenBar.rectTransform.sizeDelta = new Vector2(186, 45);
		}
		if (HP <= 93) {
			GreenBar.rectTransform.sizeDelta = new Vector2(184, 45);
		}
		if (HP <= 92) {
			GreenBar.rectTransform.sizeDelta = new Vector2(182, 45);
		}
		if (HP <= 91) {
			GreenBar.rectTransform.sizeDelta = new Vector2(180, 45);
		}
		if (HP <= 90) {
			GreenBar.rectTransform.sizeDelta = new Vector2(178, 45);
		}
		if (HP <= 89) {
			GreenBar.rectTransform.sizeDelta = new Vector2(176, 45);
		}
		if (HP <= 88) {
			GreenBar.rectTransform.sizeDelta = new Vector2(174, 45);
		}
		if (HP <= 87) {
			GreenBar.rectTransform.sizeDelta = new Vector2(172, 45);
		}
		if (HP <= 86) {
			GreenBar.rectTransform.sizeDelta = new Vector2(170, 45);
		}
		if (HP <= 85) {
			GreenBar.rectTransform.sizeDelta = new Vector2(168, 45);
		}
		if (HP <= 84) {
			GreenBar.rectTransform.sizeDelta = new Vector2(166, 45);
		}
		if (HP <= 83) {
			GreenBar.rectTransform.sizeDelta = new Vector2(164, 45);
		}
		if (HP <= 82) {
			GreenBar.rectTransform.sizeDelta = new Vector2(162, 45);
		}
		if (HP <= 81) {
			GreenBar.rectTransform.sizeDelta = new Vector2(160, 45);
		}
		if (HP <= 80) {
			GreenBar.rectTransform.sizeDelta = new Vector2(158, 45);
		}
		if (HP <= 79) {
			GreenBar.rectTransform.sizeDelta = new Vector2(156, 45);
		}
		if (HP <= 78) {
			GreenBar.rectTransform.sizeDelta = new Vector2(154, 45);
		}
		if (HP <= 77) {
			GreenBar.rectTransform.sizeDelta = new Vector2(152, 45);
		}
		if (HP <= 76) {
			GreenBar.rectTransform.sizeDelta = new Vector2(150, 45);
		}
		if (HP <= 75) {
			GreenBar.rectTransform.sizeDelta = new Vector2(148, 45);
		}
		if (HP <= 74) {
			GreenBar.rectTransform.sizeDelta = new Vector2(146, 45);
		}
		if (HP <= 73) {
			GreenBar.rectTransform.sizeDelta = new Vector2(144, 45);
		}
		if (HP <= 72) {
			GreenBar.rectTransform.sizeDelta = new Vector2(142, 45);
		}
		if (HP <= 71) {
			GreenBar.rectTransform.sizeDelta = new Vector2(140, 45);
		}
		if (HP <= 70) {
			GreenBar.rectTransform.sizeDelta = new Vector2(138, 45);
		}
		if (HP <= 69) {
			GreenBar.rectTransform.sizeDelta = new Vector2(136, 45);
		}
		if (HP <= 68) {
			GreenBar.rectTransform.sizeDelta = new Vector2(134, 45);
		}
		if (HP <= 67) {
			GreenBar.rectTransform.sizeDelta = new Vector2(132, 45);
		}
		if (HP <= 66) {
			GreenBar.rectTransform.sizeDelta = new Vector2(130, 45);
		}
		if (HP <= 65) {
			GreenBar.rectTransform.sizeDelta = new Vector2(128, 45);
		}
		if (HP <= 64) {
			GreenBar.rectTransform.sizeDelta = new Vector2(126, 45);
		}
		if (HP <= 63) {
			GreenBar.rectTransform.sizeDelta = new Vector2(124, 45);
		}
		if (HP <= 62) {
			GreenBar.rectTransform.sizeDelta = new Vector2(122, 45);
		}
		if (HP <= 61) {
			GreenBar.rectTransform.sizeDelta = new Vector2(120, 45);
		}
		if (HP <= 60) {
			GreenBar.rectTransform.sizeDelta = new Vector2(118, 45);
		}
		if (HP <= 59) {
			GreenBar.rectTransform.sizeDelta = new Vector2(116, 45);
		}
		if (HP <= 58) {
			GreenBar.rectTransform.sizeDelta = new Vector2(114, 45);
		}
		if (HP <= 57) {
			GreenBar.rectTransform.sizeDelta = new Vector2(112, 45);
		}
		if (HP <= 56) {
			GreenBar.rectTransform.sizeDelta = new Vector2(110, 45);
		}
		if (HP <= 55) {
			GreenBar.rectTransform.sizeDelta = new Vector2(108, 45);
		}
		if (HP <= 54) {
			GreenBar.rectTransform.sizeDelta = new Vector2(106, 45);
		}
		if (HP <= 53) {
			GreenBar.rectTransform.sizeDelta = new Vector2(104, 45);
		}
		if (HP <= 52) {
			GreenBar.rectTransform.sizeDelta = new Vector2(102, 45);
		}
		if (HP <= 51) {
			GreenBar.rectTransform.sizeDelta = new Vector2(100, 45);
		}
		// At HP 50 the width is 98, following the same 2 × k − 2 rule as every other step.
		if (HP <= 50) {
			GreenBar.rectTransform.sizeDelta = new Vector2(98, 45);
		}
		if (HP <= 49) {
			GreenBar.rectTransform.sizeDelta = new Vector2(96, 45);
		}
		if (HP <= 48) {
			GreenBar.rectTransform.sizeDelta = new Vector2(94, 45);
		}
		if (HP <= 47) {
			GreenBar.rectTransform.sizeDelta = new Vector2(92, 45);
		}
		if (HP <= 46) {
			GreenBar.rectTransform.sizeDelta = new Vector2(90, 45);
		}
		if (HP <= 45) {
			GreenBar.rectTransform.sizeDelta = new Vector2(88, 45);
		}
		if (HP <= 44) {
			GreenBar.rectTransform.sizeDelta = new Vector2(86, 45);
		}
		if (HP <= 43) {
			GreenBar.rectTransform.sizeDelta = new Vector2(84, 45);
		}
		if (HP <= 42) {
			GreenBar.rectTransform.sizeDelta = new Vector2(82, 45);
		}
		if (HP <= 41) {
			GreenBar.rectTransform.sizeDelta = new Vector2(80, 45);
		}
		if (HP <= 40) {
			GreenBar.rectTransform.sizeDelta = new Vector2(78, 45);
		}
		if (HP <= 39) {
			GreenBar.rectTransform.sizeDelta = new Vector2(76, 45);
		}
		if (HP <= 38) {
			GreenBar.rectTransform.sizeDelta = new Vector2(74, 45);
		}
		if (HP <= 37) {
			GreenBar.rectTransform.sizeDelta = new Vector2(72, 45);
		}
		if (HP <= 36) {
			GreenBar.rectTransform.sizeDelta = new Vector2(70, 45);
		}
		if (HP <= 35) {
			GreenBar.rectTransform.sizeDelta = new Vector2(68, 45);
		}
		if (HP <= 34) {
			GreenBar.rectTransform.sizeDelta = new Vector2(66, 45);
		}
		if (HP <= 33) {
			GreenBar.rectTransform.sizeDelta = new Vector2(64, 45);
		}
		if (HP <= 32) {
			GreenBar.rectTransform.sizeDelta = new Vector2(62, 45);
		}
		if (HP <= 31) {
			GreenBar.rectTransform.sizeDelta = new Vector2(60, 45);
		}
		if (HP <= 30) {
			GreenBar.rectTransform.sizeDelta = new Vector2(58, 45);
		}
		if (HP <= 29) {
			GreenBar.rectTransform.sizeDelta = new Vector2(56, 45);
		}
		if (HP <= 28) {
			GreenBar.rectTransform.sizeDelta = new Vector2(54, 45);
		}
		if (HP <= 27) {
			GreenBar.rectTransform.sizeDelta = new Vector2(52, 45);
		}
		if (HP <= 26) {
			GreenBar.rectTransform.sizeDelta = new Vector2(50, 45);
		}
		if (HP <= 25) {
			GreenBar.rectTransform.sizeDelta = new Vector2(48, 45);
		}
		if (HP <= 24) {
			GreenBar.rectTransform.sizeDelta = new Vector2(46, 45);
		}
		if (HP <= 23) {
			GreenBar.rectTransform.sizeDelta = new Vector2(44, 45);
		}
		if (HP <= 22) {
			GreenBar.rectTransform.sizeDelta = new Vector2(42, 45);
		}
		if (HP <= 21) {
			GreenBar.rectTransform.sizeDelta = new Vector2(40, 45);
		}
		if (HP <= 20) {
			GreenBar.rectTransform.sizeDelta = new Vector2(38, 45);
		}
		if (HP <= 19) {
			GreenBar.rectTransform.sizeDelta = new Vector2(36, 45);
		}
		if (HP <= 18) {
			GreenBar.rectTransform.sizeDelta = new Vector2(34, 45);
		}
		if (HP <= 17) {
			GreenBar.rectTransform.sizeDelta = new Vector2(32, 45);
		}
		if (HP <= 16) {
			GreenBar.rectTransform.sizeDelta = new Vector2(30, 45);
		}
		if (HP <= 15) {
			GreenBar.rectTransform.sizeDelta = new Vector2(28, 45);
		}
		if (HP <= 14) {
			GreenBar.rectTransform.sizeDelta = new Vector2(26, 45);
		}
		if (HP <= 13) {
			GreenBar.rectTransform.sizeDelta = new Vector2(24, 45);
		}
		if (HP <= 12) {
			GreenBar.rectTransform.sizeDelta = new Vector2(22, 45);
		}
		if (HP <= 11) {
			GreenBar.rectTransform.sizeDelta = new Vector2(20, 45);
		}
		if (HP <= 10) {
			GreenBar.rectTransform.sizeDelta = new Vector2(18, 45);
		}
		if (HP <= 9) {
			GreenBar.rectTransform.sizeDelta = new Vector2(16, 45);
		}
		if (HP <= 8) {
			GreenBar.rectTransform.sizeDelta = new Vector2(14, 45);
		}
		if (HP <= 7) {
			GreenBar.rectTransform.sizeDelta = new Vector2(12, 45);
		}
		if (HP <= 6) {
			GreenBar.rectTransform.sizeDelta = new Vector2(10, 45);
		}
		if (HP <= 5) {
			GreenBar.rectTransform.sizeDelta = new Vector2(8, 45);
		}
		if (HP <= 4) {
			GreenBar.rectTransform.sizeDelta = new Vector2(6, 45);
		}
		if (HP <= 3) {
			GreenBar.rectTransform.sizeDelta = new Vector2(4, 45);
		}
		if (HP <= 2) {
			GreenBar.rectTransform.sizeDelta = new Vector2(2, 45);
		}
		// Anything above 0 up to 1 HP already shows an empty bar. The bar therefore reaches zero
		// width slightly before the death check below fires.
		if (HP <= 1) {
			GreenBar.rectTransform.sizeDelta = new Vector2(0, 45);
		}
		// Repeats the zero width for HP at or below zero. As the last check in the chain, it is
		// where negative HP from continued damage also ends up.
		if (HP <= 0) {
			GreenBar.rectTransform.sizeDelta = new Vector2(0, 45);
		}

		// Death is detected on the first frame HP reaches zero or below. While damage keeps
		// running, this block is entered again on every later frame.
		if (HP <= 0) {
			dead = true;
		// dead was just set, so this inner test always passes when reached; played is what limits
		// the effects to once.
		if (dead) {
				// Once played is true, all later frames skip the HUD activation and the animation
				// call.
				if (!played) {
					print ("death");
					// The HUD is activated before the animation is started on it.
					HUD.SetActive (true);
					// Starts the "fadeOut" clip on the HUD's Animation component.
					HUD.GetComponent<Animation> ().Play ("fadeOut");
					// Set after the effects run, so later frames with HP still at or below zero
					// skip this block; nothing in this class resets it.
					played = true;
				}

		}
		
	}
}
}

/*
 * Tests the build-mode scripts from a camera 50 above the area's centre, looking straight down.
 * Point turns a ground position into the mouse position that camera would see. Builder makes a
 * BlockPlacement at the spawn cell with one Stone_Block chosen, then steps once so its Awake and
 * Start run before any tap.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class BuildTests : Scene {

	// Just past each edge of the area.
	static readonly Vector2[] outside = new[] { new Vector2(-1.2f, -5), new Vector2(20.6f, -5), new Vector2(5, 0.7f), new Vector2(5, -20.7f) };

	readonly Camera camera;

	public BuildTests() {
		camera = new GameObject("Build Camera").AddComponent<Camera>();
		camera.transform.position = new Vector3(10, 50, -10);
		// A 90-degree x turn points the camera straight down, so every ground point lies 50 deep
		// on its screen and screen up runs along +z.
		camera.transform.rotation = Quaternion.Euler(90, 0, 0);
	}

	void Point(float x, float z) {
		Input.mousePosition = camera.WorldToScreenPoint(new Vector3(x, 0, z));
	}

	BlockPlacement Builder() {
		GameObject builder = new GameObject("Builder");
		builder.transform.position = new Vector3(10, 0, -10);
		BlockPlacement placement = builder.AddComponent<BlockPlacement>();
		placement.buildCamera = camera;
		placement.errorText = new GameObject("Error Text");
		placement.errorText.AddComponent<Animation>();
		placement.ChooseBlock(new GameObject("Stone_Block"));
		Engine.Step(1 / 60f);
		return placement;
	}

	[Fact]
	public void BlockPlacementPlacesTheBlockOnTheRoundedCellRaisedAndTurned() {
		Builder();
		Tap("e");
		Tap("e");
		Tap("r");
		Tap("r");
		// Two e taps are expected to raise the block to 2 and two r taps to face it along -z,
		// while 3.4 and -5.6 round to the cell (3, -6).
		Point(3.4f, -5.6f);
		Tap("mouse 0");
		Transform placed = GameObject.Find("Stone_Block(Clone)").transform;
		Assert.Equal(new[] { 3f, 2f, -6f }, new[] { placed.position.x, placed.position.y, placed.position.z });
		Assert.Equal(-1, placed.forward.z, 3);
	}

	[Fact]
	public void BlockPlacementRefusesOutsideTheAreaAndOnTheSpawnCell() {
		BlockPlacement placement = Builder();
		Tap("r");
		string printed = Printed(() => {
			foreach (Vector2 point in outside) {
				Point(point.x, point.y);
				Tap("mouse 0");
			}
		});
		Assert.Equal(4, Regex.Matches(printed, "Out Of Bounds").Count);
		// (10, -10) is the builder's own cell; a click there is expected to play the error text's
		// animation and place nothing.
		Point(10, -10);
		Tap("mouse 0");
		Assert.True(placement.errorText.GetComponent<Animation>().isPlaying);
		Assert.Null(GameObject.Find("Stone_Block(Clone)"));

		// Above the spawn cell the block goes in, still turned by the r pressed before the refusals.
		for (int i = 0; i < 3; i++) {
			Tap("e");
		}
		Tap("mouse 0");
		Transform placed = GameObject.Find("Stone_Block(Clone)").transform;
		Assert.Equal(3, placed.position.y);
		Assert.Equal(1, placed.forward.x, 3);
	}

	[Fact]
	public void BlockPlacementKeepsTheLayerWithinZeroToTen() {
		BlockPlacement placement = Builder();
		Tap("q");
		Assert.Equal(0, placement.buildLayer);
		for (int i = 0; i < 12; i++) {
			Tap("e");
		}
		Assert.Equal(10, placement.buildLayer);
	}

	[Fact]
	public void MouseDragFollowsTheMouseOnlyInsideTheArea() {
		GameObject piece = new GameObject("Piece");
		piece.transform.position = new Vector3(10, 0, -10);
		piece.AddComponent<MouseDrag>().buildCamera = camera;
		BoxCollider buildMode = new GameObject("BuildMode").AddComponent<BoxCollider>();
		foreach (Vector2 point in outside) {
			// Each round starts inside, where 4.3 and -7.6 round to (4, -8) with the cursor
			// expected hidden; the outside point then leaves the piece there and shows the cursor.
			Point(4.3f, -7.6f);
			Engine.Step(1 / 60f);
			Assert.Equal(new[] { 4f, 0f, -8f }, new[] { piece.transform.position.x, piece.transform.position.y, piece.transform.position.z });
			Assert.False(Cursor.visible);
			Point(point.x, point.y);
			Engine.Step(1 / 60f);
			Assert.Equal(new[] { 4f, 0f, -8f }, new[] { piece.transform.position.x, piece.transform.position.y, piece.transform.position.z });
			Assert.True(Cursor.visible);
		}

		Tap("mouse 1");
		Assert.False(buildMode.enabled);
	}
}

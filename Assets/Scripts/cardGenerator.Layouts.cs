/*
 * Builds a fixed table of card placements when the component is constructed. Each cardLocationsN
 * field gets a UnityScript array of points: Slot puts one point on the y = 0 plane from an x and z
 * offset, and Layout packs the points into an array in argument order. The layouts come in blocks
 * headed 3x3, 3x4, 3x5, 4x4, 4x6 and 6x6, and each holds between 8 and 36 points. Slots are listed
 * row by row from the highest z down and left to right within a row, so index 0 is the top-left
 * filled cell. cardLocations and uniqueCard start as empty arrays.
 */
using UnityEngine;

public partial class cardGenerator : MonoBehaviour
{
	/// <summary>
	/// Makes a point on the y = 0 plane from a column offset x and a row offset z. For example,
	/// Slot(-1.2f, 1.2f) gives (-1.2, 0, 1.2), the top-left cell of the 3x3 grid.
	/// </summary>
	private static Vector3 Slot(float x, float z)
	{
		return new Vector3(x, 0f, z);
	}

	/// <summary>
	/// Gathers any number of slots into one UnityScript array in argument order, so a point's array
	/// index is its position in the call. The parameter is object[], so each Vector3 is boxed on
	/// the way in, and a reader must cast an element back to Vector3 before using x, y or z.
	/// </summary>
	private static UnityScript.Lang.Array Layout(params object[] slots)
	{
		return new UnityScript.Lang.Array(slots);
	}

	/// <summary>
	/// Runs once per instance when Unity creates the component, which is before Awake. It only
	/// builds Vector3 values and arrays, with no calls into scene objects.
	/// </summary>
	public cardGenerator()
	{
		// cardLocations receives no slots here; it starts as an empty array rather than null.
		cardLocations = new UnityScript.Lang.Array();

		// -----------------------------
		// 8 cards, 3x3 grid
		// -----------------------------

		cardLocations1 = Layout(
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f));
		// cardLocations1 above fills the eight outer cells of the 3x3 grid and leaves the centre
		// (0, 0) empty. This one keeps the centre and leaves out the bottom-middle cell (0, -1.2),
		// giving 3 + 3 + 2 = 8 slots.
		cardLocations2 = Layout(
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(0f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(1.2f, -1.2f));
		// The middle row holds two slots at x = -0.6 and 0.6, half of the 1.2 step either side of
		// the centre, so the pair sits centred between the columns; 3 + 2 + 3 = 8 slots.
		cardLocations3 = Layout(
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-0.6f, 0f), Slot(0.6f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f));
		// The same narrowing moved to the bottom row: the top two rows are full and the last two
		// slots sit at x = ±0.6, for 3 + 3 + 2 = 8.
		cardLocations4 = Layout(
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(0f, 0f), Slot(1.2f, 0f),
			Slot(-0.6f, -1.2f), Slot(0.6f, -1.2f));
		// Mirror of cardLocations4 across z = 0: the narrowed pair is in the top row at z = 1.2,
		// followed by two full rows, again 8 slots.
		cardLocations5 = Layout(
			Slot(-0.6f, 1.2f), Slot(0.6f, 1.2f),
			Slot(-1.2f, 0f), Slot(0f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f));
		// cardLocations6 to cardLocations10 repeat cardLocations1 to cardLocations5 point for
		// point and in the same order. This one matches cardLocations1, with the centre cell
		// empty.
		cardLocations6 = Layout(
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f));
		// Matches cardLocations2: the centre is filled and the bottom-middle cell (0, -1.2) is
		// empty.
		cardLocations7 = Layout(
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(0f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(1.2f, -1.2f));
		// Matches cardLocations3, with the middle-row pair at x = ±0.6.
		cardLocations8 = Layout(
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-0.6f, 0f), Slot(0.6f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f));
		// Matches cardLocations4, with the bottom-row pair at x = ±0.6.
		cardLocations9 = Layout(
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(0f, 0f), Slot(1.2f, 0f),
			Slot(-0.6f, -1.2f), Slot(0.6f, -1.2f));
		// Matches cardLocations5. Every layout in this 3x3 block holds exactly 8 slots, and none
		// fills all nine cells.
		cardLocations10 = Layout(
			Slot(-0.6f, 1.2f), Slot(0.6f, 1.2f),
			Slot(-1.2f, 0f), Slot(0f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f));

		// -----------------------------
		// 8 to 12 cards, 3x4 grid
		// -----------------------------

		cardLocations11 = Layout(
			Slot(0f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(0f, -1.9f));
		// The 3x4 rows sit at z = 1.7, 0.5, -0.7 and -1.9. They are 1.2 apart and centred on z =
		// -0.1, not 0: z = -0.1 + (1.5 - row) * 1.2, so row 0 gives -0.1 + 1.8 = 1.7 and row 3
		// gives -1.9. cardLocations11 above uses only the middle column in the outer rows, 1 + 3 +
		// 3 + 1 = 8 slots. This one has two slots in each outer row, 2 + 3 + 3 + 2 = 10, placed so
		// that a half turn about (0, -0.1) maps the layout onto itself.
		cardLocations12 = Layout(
			Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f));
		// Full outer rows, while each inner row misses one edge cell, (-1.2, 0.5) and (1.2, -0.7);
		// 3 + 2 + 2 + 3 = 10 slots.
		cardLocations13 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// Left-right mirror of cardLocations12: the top row keeps x = -1.2 and 0, and the bottom
		// row keeps 0 and 1.2; 10 slots.
		cardLocations14 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// Left-right mirror of cardLocations13: the inner rows miss (1.2, 0.5) and (-1.2, -0.7);
		// 10 slots.
		cardLocations15 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f),
			Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// cardLocations16 to cardLocations20 give the same points, in the same order, as
		// cardLocations11 to cardLocations15. This one is the 8-slot shape with single cells at
		// (0, 1.7) and (0, -1.9).
		cardLocations16 = Layout(
			Slot(0f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(0f, -1.9f));
		// Same 10 slots as cardLocations12.
		cardLocations17 = Layout(
			Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f));
		// Same 10 slots as cardLocations13.
		cardLocations18 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// Same 10 slots as cardLocations14.
		cardLocations19 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// Same 10 slots as cardLocations15.
		cardLocations20 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f),
			Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// The 8-slot shape of cardLocations11 a third time, identical point for point.
		cardLocations21 = Layout(
			Slot(0f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(0f, -1.9f));
		// The outer rows keep only the corner columns x = ±1.2 and the inner rows are full; 2 + 3
		// + 3 + 2 = 10 slots. The layout is unchanged by a left-right flip and by a top-bottom
		// flip about the grid centre.
		cardLocations22 = Layout(
			Slot(-1.2f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(1.2f, -1.9f));
		// A ring: the top and bottom rows are full, and the inner rows keep only x = ±1.2, so the
		// centre column at z = 0.5 and -0.7 stays empty; 3 + 2 + 2 + 3 = 10 slots.
		cardLocations23 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// Rows alternate full and hollow: rows 0 and 2 hold all three columns, and rows 1 and 3
		// hold only x = ±1.2; 3 + 2 + 3 + 2 = 10 slots.
		cardLocations24 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(1.2f, -1.9f));
		// Every cell of the 3x4 grid, 12 slots. Index 4 is (0, 0, 0.5), the second entry of row 1,
		// because row 0 takes indices 0 to 2.
		cardLocations25 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// Same ring of 10 slots as cardLocations23.
		cardLocations26 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// Same 12 full-grid slots as cardLocations25, so each layout in this block holds 8, 10 or
		// 12 slots.
		cardLocations27 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f), Slot(1.2f, -1.9f));

		// -----------------------------
		// 10 to 12 cards, 3x5 grid
		// -----------------------------

		cardLocations28 = Layout(
			Slot(-1.2f, 2.4f), Slot(1.2f, 2.4f),
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f),
			Slot(-1.2f, -2.4f), Slot(1.2f, -2.4f));
		// The 3x5 rows run from z = 2.4 down to -2.4 in steps of 1.2 and, unlike the 3x4 rows, are
		// centred on z = 0. cardLocations28 above alternates two-corner rows with full rows, 2 + 3
		// + 2 + 3 + 2 = 12. This one keeps the top pair, fills the next three rows and ends with
		// the single slot (1.2, -2.4), for 2 + 3 + 3 + 3 + 1 = 12.
		cardLocations29 = Layout(
			Slot(-1.2f, 2.4f), Slot(1.2f, 2.4f),
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(0f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f),
			Slot(1.2f, -2.4f));
		// Left-right mirror of cardLocations29, since only the single bottom slot differs, now at
		// (-1.2, -2.4); 12 slots.
		cardLocations30 = Layout(
			Slot(-1.2f, 2.4f), Slot(1.2f, 2.4f),
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(0f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f),
			Slot(-1.2f, -2.4f));
		// This layout does not use the 3x5 rows. Its z values are the four 3x4 rows from 1.7 to
		// -1.9, and its points match the 10-slot ring of cardLocations23.
		cardLocations31 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// Also built on the 3x4 rows, matching the full 12-slot grid of cardLocations25.
		cardLocations32 = Layout(
			Slot(-1.2f, 1.7f), Slot(0f, 1.7f), Slot(1.2f, 1.7f),
			Slot(-1.2f, 0.5f), Slot(0f, 0.5f), Slot(1.2f, 0.5f),
			Slot(-1.2f, -0.7f), Slot(0f, -0.7f), Slot(1.2f, -0.7f),
			Slot(-1.2f, -1.9f), Slot(0f, -1.9f), Slot(1.2f, -1.9f));
		// Same 12 slots as cardLocations28.
		cardLocations33 = Layout(
			Slot(-1.2f, 2.4f), Slot(1.2f, 2.4f),
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f),
			Slot(-1.2f, -2.4f), Slot(1.2f, -2.4f));
		// The top row holds only (-1.2, 2.4) while the bottom row keeps both corners; 1 + 3 + 3 +
		// 3 + 2 = 12 slots. No layout in this block fills all 15 cells.
		cardLocations34 = Layout(
			Slot(-1.2f, 2.4f),
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(0f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f),
			Slot(-1.2f, -2.4f), Slot(1.2f, -2.4f));
		// Left-right mirror of cardLocations34, with the lone top slot now at (1.2, 2.4); 12
		// slots.
		cardLocations35 = Layout(
			Slot(1.2f, 2.4f),
			Slot(-1.2f, 1.2f), Slot(0f, 1.2f), Slot(1.2f, 1.2f),
			Slot(-1.2f, 0f), Slot(0f, 0f), Slot(1.2f, 0f),
			Slot(-1.2f, -1.2f), Slot(0f, -1.2f), Slot(1.2f, -1.2f),
			Slot(-1.2f, -2.4f), Slot(1.2f, -2.4f));

		// -----------------------------
		// 12 to 16 cards, 4x4 grid
		// -----------------------------

		cardLocations36 = Layout(
			Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f));
		// The 4x4 grid uses x and z values of ±0.6 and ±1.8, which is (i - 1.5) * 1.2 for i = 0 to
		// 3: i = 0 gives -1.8 and i = 2 gives 0.6. The grid is centred on the origin with no cell
		// on either axis. cardLocations36 above is a diamond, 2 + 4 + 4 + 2 = 12 slots. This one
		// fills rows 0, 2 and 3 and keeps only the outer columns of row 1, for 4 + 2 + 4 + 4 = 14.
		cardLocations37 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// Top-bottom mirror of cardLocations37: the hollow row is now the third, at z = -0.6; 14
		// slots.
		cardLocations38 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// Two edge cells on opposite sides are left out, (-1.8, 0.6) and (1.8, -0.6); 4 + 3 + 3 +
		// 4 = 14 slots.
		cardLocations39 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// The opposite pair to cardLocations39: (1.8, 0.6) and (-1.8, -0.6) are empty; 14 slots.
		cardLocations40 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f),
			Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// Here the gaps are inside the grid, at (-0.6, 0.6) and (0.6, -0.6), one on each middle
		// row; 14 slots.
		cardLocations41 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// The other inner pair: (0.6, 0.6) and (-0.6, -0.6) are empty; 14 slots.
		cardLocations42 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// The corners (-1.8, 1.8) and (1.8, -1.8) are left out; 3 + 4 + 4 + 3 = 14 slots.
		cardLocations43 = Layout(
			Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f));
		// The other pair of corners, (1.8, 1.8) and (-1.8, -1.8), is empty; 14 slots.
		cardLocations44 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// Three full rows over a bottom row that holds only x = ±0.6; 4 + 4 + 4 + 2 = 14 slots.
		cardLocations45 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f));
		// Top-bottom mirror of cardLocations45, with the two-slot row on top at z = 1.8; 14 slots.
		cardLocations46 = Layout(
			Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// cardLocations47 to cardLocations50 each hold all 16 cells in the same order, so each
		// layout in this block holds 12, 14 or 16 slots.
		cardLocations47 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// Same 16 slots as cardLocations47.
		cardLocations48 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// Same 16 slots as cardLocations47.
		cardLocations49 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));
		// Same 16 slots as cardLocations47.
		cardLocations50 = Layout(
			Slot(-1.8f, 1.8f), Slot(-0.6f, 1.8f), Slot(0.6f, 1.8f), Slot(1.8f, 1.8f),
			Slot(-1.8f, 0.6f), Slot(-0.6f, 0.6f), Slot(0.6f, 0.6f), Slot(1.8f, 0.6f),
			Slot(-1.8f, -0.6f), Slot(-0.6f, -0.6f), Slot(0.6f, -0.6f), Slot(1.8f, -0.6f),
			Slot(-1.8f, -1.8f), Slot(-0.6f, -1.8f), Slot(0.6f, -1.8f), Slot(1.8f, -1.8f));

		// -----------------------------
		// 16 to 24 cards, 4x6 grid
		// -----------------------------

		cardLocations51 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f));
		// The 4x6 grid steps by 1.1. Columns are (i - 1.5) * 1.1, so i = 0 gives -1.65 and i = 1
		// gives -0.55. Rows are z = 0.1 + (2.5 - j) * 1.1, giving 2.85 for j = 0 and -2.65 for j =
		// 5, so the centre is at z = 0.1. cardLocations51 above is an open frame, 2 + 4 + 2 + 2 +
		// 4 + 2 = 16 slots. This one adds (0.55, 0.65) and (-0.55, -0.45) to that frame, for 18.
		cardLocations52 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f));
		// The other diagonal pair, (-0.55, 0.65) and (0.55, -0.45), joins the frame instead; 18
		// slots.
		cardLocations53 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f));
		// The middle rows are full, and (-0.55, 1.75) and (0.55, -1.55) are left out of rows 1 and
		// 4; 2 + 3 + 4 + 4 + 3 + 2 = 18 slots.
		cardLocations54 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f));
		// Mirror of cardLocations54, with gaps at (0.55, 1.75) and (-0.55, -1.55); 18 slots.
		cardLocations55 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f));
		// Each row drops one cell, and the gap moves one column right per row and wraps: -1.65,
		// -0.55, 0.55, 1.65, then -1.65 and -0.55 again. That gives three slots per row, 18 in
		// all.
		cardLocations56 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f),
			Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Four full middle rows with pairs at x = ±0.55 on the top and bottom rows; 2 + 4 + 4 + 4
		// + 4 + 2 = 20 slots.
		cardLocations57 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f));
		// Rows 1 and 4 narrow to x = ±0.55 while the other four rows are full; 20 slots.
		cardLocations58 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Full top two and bottom two rows around two central rows that hold only x = ±0.55; 20
		// slots.
		cardLocations59 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f),
			Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Like cardLocations57, but the bottom pair sits in the outer columns, (-1.65, -2.65) and
		// (1.65, -2.65); 20 slots.
		cardLocations60 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(1.65f, -2.65f));
		// Same 20 slots as cardLocations57.
		cardLocations61 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f));
		// Full except (-0.55, 0.65) and (0.55, -0.45); 4 + 4 + 3 + 3 + 4 + 4 = 22 slots.
		cardLocations62 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// The opposite inner gaps, (0.55, 0.65) and (-0.55, -0.45); 22 slots.
		cardLocations63 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// The gaps move to the outer rows, at (-0.55, 2.85) and (0.55, -2.65); 22 slots.
		cardLocations64 = Layout(
			Slot(-1.65f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Gaps at (0.55, 2.85) and (-0.55, -2.65); 22 slots.
		cardLocations65 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Full except the bottom row, which keeps only its corners at x = ±1.65; 22 slots.
		cardLocations66 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(1.65f, -2.65f));
		// All 24 cells of the 4x6 grid. The layouts in this block hold 16, 18, 20, 22 or 24 slots.
		cardLocations67 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));

		// -----------------------------
		// 24 to 36 cards, 6x6 grid
		// -----------------------------

		cardLocations68 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f));
		// The 6x6 grid adds columns at x = ±2.75, which is (i - 2.5) * 1.1 for i = 0 and 5. It
		// uses the same six rows as the 4x6 grid, so both grids share their z values and centre at
		// z = 0.1. cardLocations68 above is a diamond that widens from 2 to 6 and back, 2 + 4 + 6
		// + 6 + 4 + 2 = 24 slots. This one keeps the four inner columns in rows 1 to 4 and puts
		// the two outermost cells at each end of rows 0 and 5; 24 slots.
		cardLocations69 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));
		// The diamond of cardLocations68 with the bottom pair moved out to x = ±1.65; 24 slots.
		cardLocations70 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(1.65f, -2.65f));
		// Uses only the four inner columns and matches all 24 slots of cardLocations67, so x =
		// ±2.75 stays empty.
		cardLocations71 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// The inner four columns, with rows 2 and 3 widened to six columns minus (-0.55, 0.65) and
		// (0.55, -0.45); 4 + 4 + 5 + 5 + 4 + 4 = 26.
		cardLocations72 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// The same shape with the inner gaps at (0.55, 0.65) and (-0.55, -0.45); 26 slots.
		cardLocations73 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// A full top row, then the outer columns ±2.75 and the inner columns ±0.55 down rows 1 to
		// 4, ending with four inner cells at the bottom; 6 + 4 + 4 + 4 + 4 + 4 = 26 slots.
		cardLocations74 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Rows 0, 4 and 5 hold the two outer columns on each side, row 1 is full, and rows 2 and 3
		// hold the inner four; 4 + 6 + 4 + 4 + 4 + 4 = 26.
		cardLocations75 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));
		// Four slots per row, 24 in total, with the four centre cells at x = ±0.55, z = 0.65 and
		// -0.45 left empty.
		cardLocations76 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// cardLocations76 plus (0.55, 0.65) and (-0.55, -0.45); 26 slots.
		cardLocations77 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// cardLocations76 plus the other pair, (-0.55, 0.65) and (0.55, -0.45); 26 slots.
		cardLocations78 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Row 1 keeps only x = ±2.75 while rows 2 and 3 are full; 4 + 2 + 6 + 6 + 4 + 4 = 26
		// slots.
		cardLocations79 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// cardLocations75 with row 4 filled to six; 28 slots.
		cardLocations80 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f),
			Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));
		// The inner four columns, with rows 2 and 3 widened to all six columns; 4 + 4 + 6 + 6 + 4
		// + 4 = 28 slots.
		cardLocations81 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// A frame two columns thick: full top and bottom rows, with x = ±1.65 and ±2.75 down the
		// sides; 6 + 4 + 4 + 4 + 4 + 6 = 28.
		cardLocations82 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));
		// cardLocations81 with (±1.65, 1.75) and (±1.65, -1.55) swapped for (±2.75, 1.75) and
		// (±2.75, -1.55); 28 slots.
		cardLocations83 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Like cardLocations81, but the top and bottom rows use x = ±2.75 and ±0.55 instead of
		// ±1.65 and ±0.55; 28 slots.
		cardLocations84 = Layout(
			Slot(-2.75f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(2.75f, -2.65f));
		// Rows 1 and 4 are full, and the two middle rows lack their inner cells at x = ±0.55; 4 +
		// 6 + 4 + 4 + 6 + 4 = 28.
		cardLocations85 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Rows 2 to 4 are full and row 1 lacks its inner cells; 4 + 4 + 6 + 6 + 6 + 4 = 30 slots.
		cardLocations86 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Only row 2 drops its inner pair, and rows 1, 3 and 4 are full; 4 + 6 + 4 + 6 + 6 + 4 =
		// 30.
		cardLocations87 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Row 3 drops its inner pair (±0.55, -0.45) instead; 30 slots.
		cardLocations88 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Row 4 drops (±0.55, -1.55), and rows 1 to 3 are full; 30 slots.
		cardLocations89 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Four full rows, with only x = ±0.55 on top and the four inner cells at the bottom; 2 + 6
		// + 6 + 6 + 6 + 4 = 30.
		cardLocations90 = Layout(
			Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Full except the four cells at x = ±2.75 in rows 0 and 5; 4 + 6 + 6 + 6 + 6 + 4 = 32.
		cardLocations91 = Layout(
			Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f));
		// Rows 0 and 5 keep ±2.75 and ±0.55 instead of the inner four; still 32 slots.
		cardLocations92 = Layout(
			Slot(-2.75f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(2.75f, -2.65f));
		// Full except (±1.65, 1.75) and (±1.65, -1.55); 6 + 4 + 6 + 6 + 4 + 6 = 32.
		cardLocations93 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));
		// Full except (±1.65, 0.65) and (±1.65, -0.45); 32 slots.
		cardLocations94 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));
		// Full except the four centre cells at x = ±0.55, z = 0.65 and -0.45; 32 slots.
		cardLocations95 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));
		// Full except (-1.65, 2.85) and (1.65, -2.65); 5 + 6 + 6 + 6 + 6 + 5 = 34.
		cardLocations96 = Layout(
			Slot(-2.75f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(2.75f, -2.65f));
		// Empty at (1.65, 2.85) and (-1.65, -2.65); 34 slots.
		cardLocations97 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));
		// Empty at (-0.55, 2.85) and (0.55, -2.65); 34 slots.
		cardLocations98 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));
		// Empty at (0.55, 2.85) and (-0.55, -2.65); 34 slots. In each of these four 34-slot
		// layouts, the two gaps are a half turn apart about the grid centre (0, 0.1).
		cardLocations99 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));
		// All 36 cells, the largest layout. Indices 0 to 5 are the top row at z = 2.85, and
		// indices 30 to 35 are the bottom row at z = -2.65.
		cardLocations100 = Layout(
			Slot(-2.75f, 2.85f), Slot(-1.65f, 2.85f), Slot(-0.55f, 2.85f), Slot(0.55f, 2.85f), Slot(1.65f, 2.85f), Slot(2.75f, 2.85f),
			Slot(-2.75f, 1.75f), Slot(-1.65f, 1.75f), Slot(-0.55f, 1.75f), Slot(0.55f, 1.75f), Slot(1.65f, 1.75f), Slot(2.75f, 1.75f),
			Slot(-2.75f, 0.65f), Slot(-1.65f, 0.65f), Slot(-0.55f, 0.65f), Slot(0.55f, 0.65f), Slot(1.65f, 0.65f), Slot(2.75f, 0.65f),
			Slot(-2.75f, -0.45f), Slot(-1.65f, -0.45f), Slot(-0.55f, -0.45f), Slot(0.55f, -0.45f), Slot(1.65f, -0.45f), Slot(2.75f, -0.45f),
			Slot(-2.75f, -1.55f), Slot(-1.65f, -1.55f), Slot(-0.55f, -1.55f), Slot(0.55f, -1.55f), Slot(1.65f, -1.55f), Slot(2.75f, -1.55f),
			Slot(-2.75f, -2.65f), Slot(-1.65f, -2.65f), Slot(-0.55f, -2.65f), Slot(0.55f, -2.65f), Slot(1.65f, -2.65f), Slot(2.75f, -2.65f));

		// Like cardLocations, uniqueCard is left empty but non-null once the constructor returns.
		uniqueCard = new UnityScript.Lang.Array();
	}
}

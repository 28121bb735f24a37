using UnityEngine;
using Xunit;

public class RulesTests
{
	[Fact]
	public void FormatTime_TruncatesToMinutesAndSeconds()
	{
		using Play play = new Play("Stage1");
		GameObject holder = new GameObject("inactive");
		holder.SetActive(false);
		cardSelection selection = holder.AddComponent<cardSelection>();
		Assert.Equal("02:05", selection.FormatTime(125.7f));
		Assert.Equal("100:00", selection.FormatTime(6000));
	}
}

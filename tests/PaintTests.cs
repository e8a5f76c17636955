using UnityEngine;
using Xunit;

// the scripts keep static state, as Unity does: no two tests run at once
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PaintTests
{
	[Fact]
	public void ATappedRegionTakesTheColourOfBrushCode()
	{
		GameObject region = new GameObject("Region 1");
		region.AddComponent(typeof(Renderer));
		region.AddComponent(typeof(Brush));
		Brush.Code = 1;
		region.SendMessage("OnMouseUp");
		Assert.Equal(new Color(1, 0, 0), region.GetComponent<Renderer>().material.color);
		Brush.Code = 30;
		region.SendMessage("OnMouseUp");
		Assert.Equal(Color.white, region.GetComponent<Renderer>().material.color);
	}
}

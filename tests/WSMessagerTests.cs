/*
 * Checks with xUnit that sending lowers the remaining count by the number of messages sent, that a
 * single send with an empty number fails, and that a batch with one bad number sends nothing.
 */
using VELLENO.SendWS;
using Xunit;

public class WSMessagerTests
{
	[Fact]
	public void CountFallsByMessagesSent()
	{
		int before = WSMessager.GetAvailableQTY("count", "pw");
		WSMessager.SendSingle("count", "pw", "13801", "hi");
		WSMessager.SendBatch("count", "pw", "13801,13802", "hi");
		// One single send plus a two-number batch should take 1 + 2 = 3 from the count.
		Assert.Equal(before - 3, WSMessager.GetAvailableQTY("count", "pw"));
	}

	[Fact]
	public void SendSingleNeedsANumber()
	{
		Assert.True(WSMessager.SendSingle("single", "pw", "13801", "hi"));
		Assert.False(WSMessager.SendSingle("single", "pw", "", "hi"));
	}

	[Fact]
	public void SendBatchIsAllOrNone()
	{
		Assert.True(WSMessager.SendBatch("batch", "pw", "13801,13802", "hi"));
		int before = WSMessager.GetAvailableQTY("batch", "pw");
		// "1380x" holds a non-digit, so the whole batch must fail and leave the count unchanged.
		Assert.False(WSMessager.SendBatch("batch", "pw", "13801,1380x", "hi"));
		Assert.Equal(before, WSMessager.GetAvailableQTY("batch", "pw"));
	}
}

/*
 * Tests that SwitchInterface.Initialize expects NoConnection with a null callback and Success when
 * the callback returns true.
 */
using Epic.OnlineServices;
using Epic.OnlineServices.Switch;
using Xunit;

public class SwitchInterfaceTests
{
    [Fact]
    public void InitializeAsksTheCallbackForTheNetwork()
    {
        Assert.Equal(Result.NoConnection, SwitchInterface.Initialize(null));
        Assert.Equal(Result.Success, SwitchInterface.Initialize(() => true));
    }
}

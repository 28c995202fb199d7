using System.Windows.Forms;
using GTA;
using Xunit;

namespace tests
{
    public class StartTests : ScriptTest
    {
        [Fact]
        public void TheConstructorWiresTheKeysAndTheDispatcher()
        {
            Assert.NotNull(script);
            Key(Keys.C);
            Assert.True(Saw("#CalloutNotOnMission"));

            Key(Keys.M);
            Host.Goto(-271.885f, 1542.18f, 20.42f);
            Tick();
            Key(Keys.Return);
            Assert.True(TickUntil("route on", 20000));
        }
    }
}

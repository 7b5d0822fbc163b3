namespace WelraVan.Tests
{
    using WelraVan.Stubs;
    using Xunit;

    /// <summary>
    /// OnTimer through __xnTimer_EventProvider on the stand-in timer.
    /// </summary>
    public class __xnTimer_EventProviderTests
    {
        [Fact]
        public void OnTimerReachesEachHandlerOnceAFiringUntilRemoved()
        {
            ConnectionPointSource timer = new ConnectionPointSource(typeof(__xnTimer));
            __xnTimer_Event events = new __xnTimer_EventProvider(timer);
            int a = 0, b = 0;
            __xnTimer_OnTimerEventHandler countA = () => a++;
            __xnTimer_OnTimerEventHandler countB = () => b++;
            events.OnTimer += countA;
            events.OnTimer += countB;
            for (int i = 0; i < 3; i++)
            {
                timer.Fire<__xnTimer>(s => s.OnTimer());
            }
            Assert.Equal((3, 3), (a, b));

            events.OnTimer -= countA;
            timer.Fire<__xnTimer>(s => s.OnTimer());
            Assert.Equal((3, 4, 1), (a, b, timer.Count));

            // The last sink lets the connection point go; the next handler finds it again.
            events.OnTimer -= countB;
            events.OnTimer += countA;
            timer.Fire<__xnTimer>(s => s.OnTimer());
            Assert.Equal((4, 4, 1), (a, b, timer.Count));
        }
    }
}

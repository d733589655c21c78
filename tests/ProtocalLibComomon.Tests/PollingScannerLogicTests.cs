using ProtocalLibComomon.Logic;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using SI.ControllerMode.Equipment.XxController;
using SI.ControllerMode.XxController;
using Stubs;
using Xunit;

namespace ProtocalLibComomon.Tests
{
    /// <summary>
    /// The stand-ins and singletons are shared, so every test is in this one class, which xunit runs serially.
    /// </summary>
    public class PollingScannerLogicTests
    {
        private const string Ip = "127.0.0.1";

        /// <summary>
        /// xunit creates a new instance for each test, so this constructor runs before every test;
        /// without it a card or controller recorded by one test would still answer in the next.
        /// </summary>
        public PollingScannerLogicTests()
        {
            ConnectedCards.Clear();
            SelectedEquipmentManager.Instance.SelectedEquipmentList.Clear();
            SelectedEquipmentManager.Instance.IsUServer = false;
            XxDeviceInfoManagerService.Instance.DeviceInfoList.Clear();
        }

        /// <summary>
        /// Builds an MX card at output 0 (OutputId keeps its default) on Ip under the Mars
        /// controller "Mars1", so a single card matches whichever name its link addresses by.
        /// </summary>
        private static MxControllerEquipment Card(int index, EquipmentConnectionMode mode = EquipmentConnectionMode.MTIP)
        {
            return new MxControllerEquipment { ConnectionMode = mode, IpAddress = Ip, ControllerCustomName = "Mars1", Index = index };
        }

        /// <summary>
        /// Each link addresses a card by its own controller: the DVI device name, the IP, or the Mars controller's name.
        /// </summary>
        [Theory]
        [InlineData(EquipmentConnectionMode.Direct, "")]
        [InlineData(EquipmentConnectionMode.CT, Ip)]
        [InlineData(EquipmentConnectionMode.MTIP, Ip)]
        [InlineData(EquipmentConnectionMode.MARS, "Mars1")]
        public void PollsTheCardThroughTheLinkOfTheMode(EquipmentConnectionMode mode, string controller)
        {
            // The MTIP case needs the controller found on the network to poll through it, as the
            // last test shows.
            XxDeviceInfoManagerService.Instance.DeviceInfoList.Add(new XxDeviceInfo { Ip = Ip });
            // Card(1) has output 0 and index 1, so it matches this entry; Card(2) does not, and
            // polling it must give false. For Direct the test expects an empty device name.
            ConnectedCards.Connect(controller, 0, 1);

            Assert.True(PollingScannerLogic.Instance.CheckOneScannerState(Card(1), mode, 2, 10, 0));
            Assert.False(PollingScannerLogic.Instance.CheckOneScannerState(Card(2), mode, 2, 10, 0));
        }

        [Fact]
        public void WithoutEquipmentPollsTheFirstSelectedCardInTheSelectedMode()
        {
            ConnectedCards.Connect(Ip, 0, 1);
            SelectedEquipmentManager.Instance.SelectedEquipmentList.Add(Card(1, EquipmentConnectionMode.Direct));
            SelectedEquipmentManager.Instance.SelectedEquipmentList.Add(Card(2));
            // The first selected card says Direct, but the card is connected under Ip, which the
            // DVI link does not use; a true result shows the mode is taken from
            // SelectedEquipmentConnectionMode and the card from the head of the list.
            SelectedEquipmentManager.Instance.SelectedEquipmentConnectionMode = EquipmentConnectionMode.CT;

            Assert.True(PollingScannerLogic.Instance.CheckOneScannerState(2, 10, 0));
        }

        [Fact]
        public void MtipThroughTheUServerAnswersOnlyForConnectedMxCards()
        {
            // No controller is added to DeviceInfoList here, so the UServer path does not need one
            // found.
            SelectedEquipmentManager.Instance.IsUServer = true;
            ConnectedCards.Connect(Ip, 0, 1);

            Assert.True(PollingScannerLogic.Instance.CheckOneScannerState(Card(1), EquipmentConnectionMode.MTIP, 2, 10, 0));
            Assert.False(PollingScannerLogic.Instance.CheckOneScannerState(Card(2), EquipmentConnectionMode.MTIP, 2, 10, 0));
            // A plain AbstractEquipment at the same IP and index as the connected card still gives
            // false, so through the UServer only MX cards answer.
            var notMx = new AbstractEquipment { IpAddress = Ip, Index = 1 };
            Assert.False(PollingScannerLogic.Instance.CheckOneScannerState(notMx, EquipmentConnectionMode.MTIP, 2, 10, 0));
        }

        [Fact]
        public void MtipThroughTheControllerNeedsItFoundAndReadsWithTheCardRequestOnNewHardware()
        {
            ConnectedCards.Connect(Ip, 0, 1);
            // This makes GetHwVersion true for Ip, which the test name treats as new hardware,
            // read with the card request.
            ConnectedCards.HwVersionControllers.Add(Ip);

            // The same call gives false before the controller is in DeviceInfoList and true once
            // it is added.
            Assert.False(PollingScannerLogic.Instance.CheckOneScannerState(Card(1), EquipmentConnectionMode.MTIP, 2, 10, 0));
            XxDeviceInfoManagerService.Instance.DeviceInfoList.Add(new XxDeviceInfo { Ip = Ip });
            Assert.True(PollingScannerLogic.Instance.CheckOneScannerState(Card(1), EquipmentConnectionMode.MTIP, 2, 10, 0));
        }
    }
}

/*
 * Tests HTRF's card calls against a card described in a temp text file. Each test instance gets
 * its own file path through MIROVIA_CARD_FILE and its own device handle from rf_init, and Dispose
 * closes that handle and deletes the file. Tests issue a card with MakeUseCard, read it back with
 * GetBasicData and compare the result codes and data.
 */
using System;
using System.IO;
using MIROVIA.Fun;
using Xunit;

namespace MIROVIA.Native.Tests
{
    // The card reader stand-in reads the card lying on it from the file named by MIROVIA_CARD_FILE.
    [Collection("card reader")]
    public class CardReaderTests : IDisposable
    {
        /// <summary>
        /// A new name for each test instance, so a test never reads a card file written by another
        /// one.
        /// </summary>
        private readonly string _cardFile = Path.Combine(Path.GetTempPath(), "mirovia-card-" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly int _icdev;

        public CardReaderTests()
        {
            // Set in the constructor, ahead of every HTRF call, so the whole test uses this
            // instance's file.
            Environment.SetEnvironmentVariable("MIROVIA_CARD_FILE", _cardFile);
            HTRF.SetRFType(HTRF.RFType.USB);
            HTRF.SetAppSysInfo(new CARD_SYS_INFO());
            _icdev = HTRF.rf_init(-1, 0);
        }

        public void Dispose()
        {
            HTRF.rf_exit(_icdev);
            File.Delete(_cardFile);
        }

        // A card ready for this system: the trailers of sectors 1-3 hold the initial key 000000000000.
        private void PlaceNewCard(uint nSnr)
        {
            // The "snr" line gives the serial, and each other line is a block number followed by
            // 16 bytes in hex; blocks 7, 11 and 15 are the trailers of sectors 1, 2 and 3 (block
            // 4n+3).
            File.WriteAllLines(_cardFile, new[]
            {
                "snr " + nSnr,
                "7 000000000000FF078069000000000000",
                "11 000000000000FF078069000000000000",
                "15 000000000000FF078069000000000000",
            });
        }

        [Fact]
        public void IssuedCardReadsBackItsIdAndSerial()
        {
            PlaceNewCard(1273788135);
            Guid guidCardID = Guid.NewGuid();
            uint nSnr = 0;
            Assert.Equal(HTRF.OK_DEV, HTRF.MakeUseCard(_icdev, guidCardID, ref nSnr));

            Guid guidRead = Guid.Empty;
            uint nSnrRead = 0;
            Assert.Equal(HTRF.OK_DEV, HTRF.GetBasicData(_icdev, ref guidRead, ref nSnrRead));
            Assert.Equal(guidCardID, guidRead);
            Assert.Equal(1273788135u, nSnrRead);
        }

        [Fact]
        public void NoCardOnTheReaderIsReportedAsNoCard()
        {
            Guid guidRead = Guid.Empty;
            uint nSnrRead = 0;
            // PlaceNewCard is never called here, so the card file does not exist.
            Assert.Equal(HTRF.ERR_NOCARD, HTRF.GetBasicData(_icdev, ref guidRead, ref nSnrRead));
        }

        [Fact]
        public void CardIssuedByAnotherSystemIsNotIdentified()
        {
            PlaceNewCard(4065009543);
            uint nSnr = 0;
            Assert.Equal(HTRF.OK_DEV, HTRF.MakeUseCard(_icdev, Guid.NewGuid(), ref nSnr));

            // A second new CARD_SYS_INFO installed after issuing makes the read fail with
            // ERR_IDENTIFY instead of returning the card's data.
            HTRF.SetAppSysInfo(new CARD_SYS_INFO());
            Guid guidRead = Guid.Empty;
            Assert.Equal(HTRF.ERR_IDENTIFY, HTRF.GetBasicData(_icdev, ref guidRead, ref nSnr));
        }
    }
}

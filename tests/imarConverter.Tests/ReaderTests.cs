/*
 * Builds small SAM, Jazler, standard-report and IMAR files and compares each reader's ToString
 * with a full expected report, header included. The expected texts show rows sorted by start time,
 * ends computed from durations, source type words turned into one-letter types, and the
 * Kereskedelmi layout converted to the Kozossegi one. The last two tests cover mergeIMAR, which
 * puts SAM rows in place of the marker rows of an IMAR report.
 */
using System.IO;
using System.Text;
using Reader;
using Xunit;

namespace imarConverter.Tests
{
    /// <summary>
    /// Each job as frmMain runs it: a reader built on the input file, mergeIMAR when an IMAR export
    /// is given, then ToString, which frmMain writes out in iso-8859-2.
    /// </summary>
    public class ReaderTests
    {
        /// <summary>
        /// Kozossegi drops Közszolgálat and adds Saját gyártású before Megjegyzés.
        /// </summary>
        public const string Kereskedelmi = "Dátum;Kezdés;Vége;Cím;Típus;Korhatári besorolás;Besorolható Mttv. 83. §;Közszolgálat;Előadó;Szerző(k);Kiadás éve;Származás;Megjegyzés\n";
        public const string Kozossegi = "Dátum;Kezdés;Vége;Cím;Típus;Korhatári besorolás;Besorolható Mttv. 83. §;Előadó;Szerző(k);Kiadás éve;Származás;Saját gyártású;Megjegyzés\n";

        /// <summary>Writes text to a new file as frmMain writes its report.</summary>
        public static string Write(string text)
        {
            // GetTempFileName creates an empty, uniquely named file, which the write then
            // overwrites.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text, Encoding.GetEncoding("iso-8859-2"));
            return path;
        }

        [Fact]
        public void SamExport_GivesSortedCommercialReport()
        {
            // The # lines, blank lines and the unused No, Album columns leave no trace in the
            // expected report, and the 10:00 row, listed last, comes out first.
            string sam = Write("# SAM export\n# No,Date Played,Artist,Composer,Title,Album,Year,Duration,Type\n"
                + "2,2024-03-01 10:05:00,\"Kovács, Ödön\",,Szép nap,Album,1999,1:00:05,S\n\n"
                + ",2024-03-01 10:00:00,Zorán,Presser Gábor,Kéz a kézben,Album,1985,3:30,J\n\n");
            SAMReader reader = new SAMReader(sam, ReaderBase.__TYPE_RKERESKEDELMI__);

            // Ends are start plus Duration: 10:00:00 + 3:30 = 10:03:30 and 10:05:00 + 1:00:05 =
            // 11:05:05; Type J becomes S and S becomes Z, the quoted artist keeps its comma, and
            // Year fills Kiadás éve.
            Assert.Equal(Kereskedelmi
                + "2024-03-01;10:00:00;10:03:30;Kéz a kézben;S;;;;Zorán;Presser Gábor;1985;;;\n"
                + "2024-03-01;10:05:00;11:05:05;Szép nap;Z;;;;Kovács, Ödön;;1999;;;\n", reader.ToString());
        }

        [Fact]
        public void SamExport_MapsDurationsAndTypeLetters()
        {
            // A bare number counts as milliseconds: 90000 gives 1:30 and 1500 gives one second,
            // the half dropped. An empty duration makes the end equal the start, 23:59 plus 2:00
            // wraps to 00:01:00 on the same date, and N, A, P become H, R, O while X gives
            // nothing.
            string sam = Write("Date Played,Title,Duration,Type\n"
                + "2024-03-01 10:00:00,a,90000,N\n"
                + "2024-03-01 10:01:00,b,,A\n"
                + "2024-03-01 10:02:00,c,1500,P\n"
                + "2024-03-01 23:59:00,d,2:00,X\n");
            SAMReader reader = new SAMReader(sam, ReaderBase.__TYPE_RKOZOSSEGI__);

            Assert.Equal(Kozossegi
                + "2024-03-01;10:00:00;10:01:30;a;H;;;;;;;;\n"
                + "2024-03-01;10:01:00;10:01:00;b;R;;;;;;;;\n"
                + "2024-03-01;10:02:00;10:02:01;c;O;;;;;;;;\n"
                + "2024-03-01;23:59:00;00:01:00;d;;;;;;;;;\n", reader.ToString());
        }

        [Fact]
        public void JazlerExport_GivesReportOnTheTypedDate()
        {
            // The date comes from the constructor argument. The text after the type word is split
            // at the first " - " into artist and title, so the quotes and " - Remix" stay in the
            // title; the bracketed length is not used and the end stays empty. SONG, SPOT and JING
            // give Z, M and S.
            string jazler = Write("10:15:00 SONG Kovács, Ödön - \"Dal\" - Remix (3:45)\n\n"
                + "10:05:00 SPOT Hírek (2:00)\n"
                + "10:00:00 JING Station ID (0:10)\n");
            JazzlerReader reader = new JazzlerReader(jazler, "2024-03-01", ReaderBase.__TYPE_RKERESKEDELMI__);

            Assert.Equal(Kereskedelmi
                + "2024-03-01;10:00:00;;Station ID;S;;;;;;;;;\n"
                + "2024-03-01;10:05:00;;Hírek;M;;;;;;;;;\n"
                + "2024-03-01;10:15:00;;\"Dal\" - Remix;Z;;;;Kovács, Ödön;;;;;\n", reader.ToString());
        }

        [Fact]
        public void StandardReport_GivesCommunityLayout()
        {
            // The rows are out of order and end with a blank line; the expected output is sorted
            // and drops the Közszolgálat value igen.
            string report = Write(Kereskedelmi
                + "2024-03-01;10:05:00;10:06:00;Hűség;Z;;;igen;Győző, Ödön;;2001;;megj;\n"
                + "2024-03-01;10:00:00;10:01:00;Dal;S;;;;;;;;;\n\n");
            StandardReader reader = new StandardReader(report, ReaderBase.__TYPE_RKOZOSSEGI__);

            Assert.Equal(Kozossegi
                + "2024-03-01;10:00:00;10:01:00;Dal;S;;;;;;;;\n"
                + "2024-03-01;10:05:00;10:06:00;Hűség;Z;;;Győző, Ödön;;2001;;megj;\n", reader.ToString());
        }

        [Fact]
        public void MergeIMAR_ReplacesMarkerRowsWithShiftedRows()
        {
            string sam = Write("Date Played,Title,Duration\n"
                + "2024-03-01 00:00:00,Első,3:00\n"
                + "2024-03-01 00:03:00,Második,2:00\n");
            string imar = Write(Kereskedelmi
                + "2024-03-01;11:00:00;12:00:00;Déli hírek;H;;;;;;;;\n"
                + "2024-03-01;:00::00::00:;:01::00::00:;SAM zene;Z;;;;;;;;\n"
                + "2024-03-01;:09::00::00:;:10::00::00:;Reggel;H;;;;;;;;\n\n");
            SAMReader reader = new SAMReader(sam, ReaderBase.__TYPE_RKERESKEDELMI__);
            // The SAM zene marker spans 00:00 to 01:00, so both SAM rows, at 00:00 and 00:03, fall
            // inside it and move by the 10:00:00 given, to 10:00–10:03 and 10:03–10:05; the marker
            // row disappears, and the other IMAR rows come out at 09:00 and 11:00 in sorted order.
            reader.mergeIMAR(imar, "SAM zene", "10:00:00");

            Assert.Equal(Kereskedelmi
                + "2024-03-01;09:00:00;10:00:00;Reggel;H;;;;;;;;;\n"
                + "2024-03-01;10:00:00;10:03:00;Első;;;;;;;;;;\n"
                + "2024-03-01;10:03:00;10:05:00;Második;;;;;;;;;;\n"
                + "2024-03-01;11:00:00;12:00:00;Déli hírek;H;;;;;;;;;\n", reader.ToString());
        }

        [Fact]
        public void MergeIMAR_DropsRowsOutsideTheWindowAndKeepsUnreadableMarkers()
        {
            string sam = Write("Date Played,Title,Duration\n"
                + "2024-03-01 10:00:00,Benne,1:00\n"
                + "2024-03-01 10:59:00,Kilóg,2:00\n"
                + "2024-03-01 12:00:00,Kívül,1:00\n");
            string imar = Write(Kereskedelmi
                + "2024-03-01;10:00:00;11:00:00;SAM zene;Z;;;;;;;;\n"
                + "2024-03-01;13:00:00;--;SAM zene;Z;;;;;;;;\n");
            SAMReader reader = new SAMReader(sam, ReaderBase.__TYPE_RKERESKEDELMI__);
            // An empty absolute start comes from the masked box as "  :  :" and means no shift.
            reader.mergeIMAR(imar, "SAM zene", "  :  :");

            Assert.Equal(Kereskedelmi
                + "2024-03-01;10:00:00;10:01:00;Benne;;;;;;;;;;\n"
                + "2024-03-01;13:00:00;--;SAM zene;Z;;;;;;;;;\n", reader.ToString());
        }
    }
}

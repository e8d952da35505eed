using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.Support;

namespace ZenreDor.Building.Tests
{
    public class SupportReportTests : IDisposable
    {
        private string m_folder = SolutionStorageTests.NewFolder();

        public void Dispose()
        {
            Directory.Delete(m_folder, true);
        }

        /// <summary>Runs send against an SMTP listener on 127.0.0.1 and returns what the client sent.</summary>
        private static string pReceive(Action send)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            SupportSettings.SMTP_HOST = "127.0.0.1";
            SupportSettings.SMTP_PORT = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task<string> session = Task.Run(() =>
            {
                StringBuilder text = new StringBuilder();
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 localhost");
                    bool inData = false;
                    for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                    {
                        text.AppendLine(line);
                        if (inData)
                        {
                            inData = line != ".";
                            if (!inData)
                            {
                                writer.WriteLine("250 OK");
                            }
                        }
                        else
                        {
                            inData = line.StartsWith("DATA");
                            writer.WriteLine(inData ? "354 Go on" : line.StartsWith("QUIT") ? "221 Bye" : "250 OK");
                        }
                    }
                }
                return text.ToString();
            });
            try
            {
                send();
                return session.Result;
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ReportGoesWithTheSolutionBackupToTheUsersAddressAndToSupportFax()
        {
            BuildingDataHandler handler = SolutionStorageTests.NewHandler(m_folder);
            SupportSettings.SENDER_ADDRESS = "program@zenredor.example";
            SupportSettings.SUPPORT_ADDRESS = "fax@support.zenredor.example";
            handler.Solution.Rows.Add(1, "Τεύχος");

            string mail = pReceive(() => handler.SendToEmail(new SupportEventArgs() { EmailAddress = "user@example.com" }));
            string backup = Directory.GetFiles(m_folder, "solution_*.zip")[0];
            Assert.Contains("RCPT TO:<user@example.com>", mail);
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(backup)), mail.Replace(Environment.NewLine, ""));
            Assert.Contains("RCPT TO:<fax@support.zenredor.example>", pReceive(() => handler.SendToPriveVex(new SupportEventArgs())));

            handler.RevertSolution();
            Assert.Equal(0, handler.Solution.Rows.Count);
        }

        [Fact]
        public void ReportToAnEmptyAddressFailsAsSystemNetMailMakesItFail()
        {
            BuildingDataHandler handler = SolutionStorageTests.NewHandler(m_folder);
            SupportSettings.SENDER_ADDRESS = "program@zenredor.example";

            Exception expected = Record.Exception(() => new MailMessage(SupportSettings.SENDER_ADDRESS, ""));
            Exception actual = Record.Exception(() => handler.SendToEmail(new SupportEventArgs() { EmailAddress = "" }));
            Assert.Equal(expected.GetType(), actual.GetType());
            Assert.Equal(expected.Message, actual.Message);
            Assert.Empty(Directory.GetFiles(m_folder, "*.zip"));
        }
    }
}

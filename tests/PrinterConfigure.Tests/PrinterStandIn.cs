/*
 * Runs socat to link a pseudo-terminal at a temporary path to the printer script, so SerialPrinter
 * can open that path like a serial port. The script keeps its parameter block in a file that tests
 * can seed beforehand and read afterwards. Dispose stops socat and removes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;

namespace PrinterConfigure.Tests
{
    /// <summary>
    /// Starts the printer stand-in of stubs/printer on a pseudo-terminal through socat, as the
    /// README does; with no protocol, a peer that never answers.
    /// </summary>
    class PrinterStandIn : IDisposable
    {
        public readonly string Port;
        public readonly string BlockFile;
        /// <summary>
        /// A fresh folder per instance keeps tests from sharing a port link or block file.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly Process socat;

        public PrinterStandIn(string protocol, int version = 200, byte[] block = null)
        {
            Directory.CreateDirectory(folder);
            Port = Path.Combine(folder, "tty");
            BlockFile = Path.Combine(folder, "block.bin");
            if (block != null)
            {
                File.WriteAllBytes(BlockFile, block);
            }
            // With no protocol the peer discards everything, so writes succeed but reads always
            // time out.
            string peer = protocol == null ? "SYSTEM:cat >/dev/null" : string.Format("EXEC:python3 {0} {1} {2} {3} {4}", Script(), BlockFile, protocol, version, Port);
            socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} \"{1}\"", Port, peer)) { UseShellExecute = false });
            // Waits up to 50 × 100 ms = 5 s for the link, and also for the block file when a
            // script runs; the constructor returns either way.
            for (int i = 0; i < 50 && !(File.Exists(Port) && (protocol == null || File.Exists(BlockFile))); i++)
            {
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Each call builds a new printer, closed and at 9600 baud, on the same link.
        /// </summary>
        public SerialPrinter Printer(string model)
        {
            return new SerialPrinter(new SerialPortSettings(Port), model);
        }

        public byte[] Block
        {
            // Read from disk on every access, so it shows the script's latest writes.
            get { return File.ReadAllBytes(BlockFile); }
        }

        private static string Script()
        {
            // Walks up from the test output folder until stubs/printer/printer.py is found, and
            // throws if no parent folder has it.
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string script = Path.Combine(dir.FullName, "stubs", "printer", "printer.py");
                if (File.Exists(script))
                {
                    return script;
                }
            }
            throw new FileNotFoundException("stubs/printer/printer.py");
        }

        public void Dispose()
        {
            // Killing socat ends the link, and waiting for it to exit comes before the folder is
            // deleted.
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}

// Prints each FILE and shows every event of each print job.
// Run: dotnet run --project example -- FILE...
using System;
using PXCComLib;

// Where the printer is installed, this line is: CPXCPrinter printer = new CPXCPrinter();
CPXCPrinter printer = new PXCComLib.Stubs.PrinterStandIn();

printer.OnDocSpooled += (job, doc, app) => Console.WriteLine($"job {job}: spooled {doc} from {app}");
printer.OnStartDoc += (job, doc, app) => Console.WriteLine($"job {job}: started {doc}");
printer.OnStartPage += (job, page) => Console.WriteLine($"job {job}: page {page} started");
printer.OnEndPage += (job, page) => Console.WriteLine($"job {job}: page {page} ended");
printer.OnEndDoc += (job, ok) => Console.WriteLine($"job {job}: ended, {(ok != 0 ? "ok" : "failed")}");
printer.OnFileSaved += (job, file) => Console.WriteLine($"job {job}: saved {file}");
printer.OnFileSent += (job, file) => Console.WriteLine($"job {job}: sent {file}");
printer.OnError += (job, code) => Console.WriteLine($"job {job}: error {code}");

printer.AddSMTPServer("localhost", 25, 0, "", "", 0);
foreach (string file in args)
{
    printer.PrintDocument(file, 1);
}

// Removing the last handler releases the connection point through Marshal.ReleaseComObject,
// which is Windows-only; releasing the printer disconnects every handler instead (with the
// installed printer: Marshal.ReleaseComObject(printer)).
((IDisposable)printer).Dispose();

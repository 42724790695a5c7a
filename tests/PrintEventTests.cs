using System;
using System.Collections.Generic;
using System.IO;
using PXCComLib;
using PXCComLib.Stubs;
using Xunit;

// The print-job events as a caller receives them: each handler goes through the library's event
// provider and its own sink helper, advised on the printer's connection point.
// No test removes the last handler: that releases the connection point through
// Marshal.ReleaseComObject, which is Windows-only.
public class PrintEventTests : IDisposable
{
    private readonly string dir = Directory.CreateTempSubdirectory().FullName;
    private readonly List<string> log = new List<string>();
    private readonly CPXCPrinter printer = new PrinterStandIn();

    public void Dispose() => Directory.Delete(dir, true);

    private string Document(string name, string text)
    {
        string path = Path.Combine(dir, name);
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// The text has no form feed, so it is one page, and each print raises OnStartPage once for
    /// every attached handler.
    /// </summary>
    private void PrintOnePage() => printer.PrintDocument(Document("page.txt", "one page"), 1);

    /// <summary>
    /// These are named methods rather than lambdas, so a later -= builds a delegate equal to the
    /// one that was added.
    /// </summary>
    private void First(int job, int page) => log.Add("first");

    private void Second(int job, int page) => log.Add("second");

    private void Third(int job, int page) => log.Add("third");

    [Fact]
    public void EachHandlerReceivesItsOwnEventsForAPrintedAndAMissingDocument()
    {
        printer.OnStartDoc += (job, doc, app) => log.Add($"StartDoc {job} {doc} {app}");
        printer.OnStartPage += (job, page) => log.Add($"StartPage {job} {page}");
        printer.OnEndPage += (job, page) => log.Add($"EndPage {job} {page}");
        printer.OnEndDoc += (job, ok) => log.Add($"EndDoc {job} {ok}");
        printer.OnFileSaved += (job, file) => log.Add($"FileSaved {job} {file}");
        printer.OnFileSent += (job, file) => log.Add($"FileSent {job} {file}");
        printer.OnError += (job, code) => log.Add($"Error {job} {code}");
        printer.OnDocSpooled += (job, doc, app) => log.Add($"DocSpooled {job} {doc} {app}");
        // Setting an SMTP server is what adds FileSent after FileSaved.
        printer.AddSMTPServer("localhost", 25, 0, "", "", 0);

        // The form feed gives two pages. The missing file becomes job 2: its FileNotFoundException
        // keeps the low 16 bits of its HResult, 2, as the error code, and a failed EndDoc follows.
        printer.PrintDocument(Document("letter.txt", "one\ftwo"), 1);
        printer.PrintDocument(Path.Combine(dir, "missing.txt"), 1);

        string app = AppDomain.CurrentDomain.FriendlyName;
        string pdf = Path.Combine(dir, "letter.pdf");
        Assert.Equal(new[]
        {
            $"DocSpooled 1 letter.txt {app}", $"StartDoc 1 letter.txt {app}",
            "StartPage 1 1", "EndPage 1 1", "StartPage 1 2", "EndPage 1 2", "EndDoc 1 1",
            $"FileSaved 1 {pdf}", $"FileSent 1 {pdf}",
            "Error 2 2", "EndDoc 2 0",
        }, log);
    }

    [Fact]
    public void AHandlerAddedTwiceIsCalledTwiceAndNeedsTwoRemoves()
    {
        // Sinks are raised in ascending cookie order, which follows the order of the adds, so the
        // first print logs third, first, first, and each -= drops one First.
        printer.OnStartPage += Third;
        printer.OnStartPage += First;
        printer.OnStartPage += First;
        PrintOnePage();
        printer.OnStartPage -= First;
        PrintOnePage();
        printer.OnStartPage -= First;
        PrintOnePage();
        Assert.Equal(new[] { "third", "first", "first", "third", "first", "third" }, log);
    }

    [Fact]
    public void RemovingAHandlerThatWasNeverAddedChangesNothing()
    {
        // None of these removes reaches the one First added to OnStartPage: one comes before the
        // add, one names another handler, and one targets another event.
        printer.OnStartPage -= First;
        printer.OnStartPage += First;
        printer.OnStartPage -= Second;
        printer.OnEndPage -= First;
        PrintOnePage();
        Assert.Equal(new[] { "first" }, log);
    }

    [Fact]
    public void RemovingOneHandlerLeavesTheOthersDelivering()
    {
        printer.OnStartPage += First;
        printer.OnStartPage += Second;
        printer.OnStartPage += Third;
        printer.OnStartPage -= Second;
        PrintOnePage();
        Assert.Equal(new[] { "first", "third" }, log);
    }

    [Fact]
    public void ReleaseDisconnectsEveryHandler()
    {
        printer.OnStartPage += First;
        printer.OnEndPage += Second;
        printer.OnError += (job, code) => log.Add("error");
        ((IDisposable)printer).Dispose();
        // After Dispose, not even the failed job's OnError reaches a handler.
        PrintOnePage();
        printer.PrintDocument(Path.Combine(dir, "missing.txt"), 1);
        Assert.Empty(log);
    }
}

/*
 * Covers the text provider and the stepped text parameter, how native errors surface as managed
 * exceptions, and repeated disposal. Provider wrappers built from, or pointed at, another
 * provider's underlying object share that object's text.
 */
using System;
using ObsaDex.Luma;
using Xunit;

public class TextAndErrorTests
{
    [Fact]
    public void PlaceholderTextIsKeptAndSharedThroughTheProvider()
    {
        var first = new LocalizedResourceProvider();
        first.SetLocalizedPlaceholderMediaSubText("Média hors ligne");
        Assert.Equal("Média hors ligne", first.GetLocalizedPlaceholderMediaSubText());

        // second is built over first's underlying provider and reads the same text.
        var second = new LocalizedResourceProvider(first.GetLocalizedResourceProvider());
        Assert.Equal("Média hors ligne", second.GetLocalizedPlaceholderMediaSubText());

        var third = new LocalizedResourceProvider();
        // third is redirected to first's underlying provider, so text set through third is read
        // back through first.
        third.SetLocalizedResourceProvider(first.GetLocalizedResourceProvider());
        third.SetLocalizedPlaceholderMediaSubText("Offline");
        Assert.Equal("Offline", first.GetLocalizedPlaceholderMediaSubText());
    }

    [Fact]
    public void TextParameterHoldsFromEachKeyOn()
    {
        var text = new LeftStringParameter();
        text.SetValueAtTime(0, "Intro");
        text.SetValueAtTime(5000, "Main");
        // A key's text holds until the next key and stays after the last one; before the first key
        // the value is an empty string.
        Assert.Equal("Intro", text.ValueAtTime(4999));
        Assert.Equal("Main", text.ValueAtTime(5000));
        Assert.Equal("Main", text.ValueAtTime(90000));
        Assert.Equal("", text.ValueAtTime(-1));
    }

    [Fact]
    public void NativeErrorsSurfaceAsManagedExceptionsOnce()
    {
        var provider = new LocalizedResourceProvider();
        provider.SetLocalizedPlaceholderMediaSubText("kept");
        // A rejected null leaves "kept" in place, and each exception is thrown once by the call
        // that caused it.
        Assert.Throws<ArgumentNullException>(() => provider.SetLocalizedPlaceholderMediaSubText(null));
        Assert.Equal("kept", provider.GetLocalizedPlaceholderMediaSubText());
        Assert.Throws<ArgumentNullException>(() => new LocalizedResourceProvider(null));
        Assert.Throws<ArgumentNullException>(() => new LeftStringParameter().SetValueAtTime(0, null));
    }

    [Fact]
    public void DisposeTwiceThenFinalizerFreesOnce()
    {
        var provider = new LocalizedResourceProvider();
        provider.Dispose();
        provider.Dispose();
        // Re-registering brings the finalizer back after Dispose, so it runs on the next
        // collection; the test expects it to free nothing a second time.
        GC.ReRegisterForFinalize(provider);
        provider = null;
        // An unreferenced parameter is also left for the collector, so its finalizer runs in the
        // same pass.
        new LeftStringParameter();
        GC.Collect();
        GC.WaitForPendingFinalizers();
        // A fresh object still works after the finalizers ran, which is what the test relies on to
        // show no native object was freed twice.
        Assert.Equal("", new LeftStringParameter().ValueAtTime(0));
    }
}

/*
 * Tests call the template event delegates directly and through an unmanaged function pointer.
 * Report appends each call's arguments to the got field, so one string comparison checks every
 * call. xUnit builds a new instance per test, so got starts empty each time.
 */
using System;
using System.Runtime.InteropServices;
using BelsaZa;
using Xunit;

public unsafe class DelegateTests
{
    string got = "";

    void Report(string buf, short size, short press, short num, short type) =>
        got += $"{buf},{size},{press},{num},{type};";

    [Fact]
    public void Base64TextArrivesAsBstr()
    {
        var d = new _IFPAPICtrlEvents_TemplateCallbackOfBae64EventHandler(Report);
        // The IntPtr first parameter lets the test pass a raw BSTR, so the assert shows the
        // delegate reads its string argument as a BSTR.
        var f = (delegate* unmanaged<IntPtr, short, short, short, short, void>)Marshal.GetFunctionPointerForDelegate(d);
        var bstr = Marshal.StringToBSTR("QUJD");
        try { f(bstr, 4, 2, 1, 3); } finally { Marshal.FreeBSTR(bstr); }
        // The function pointer does not keep d reachable, so this keeps it alive until the call
        // through f has finished.
        GC.KeepAlive(d);
        Assert.Equal("QUJD,4,2,1,3;", got);
    }

    [Fact]
    public void OneMethodBindsToHexAndBase64()
    {
        new _IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler(Report)("0A1B", 2, 1, 1, 0);
        new _IFPAPICtrlEvents_TemplateCallbackOfBae64EventHandler(Report)("Chs=", 2, 1, 1, 0);
        Assert.Equal("0A1B,2,1,1,0;Chs=,2,1,1,0;", got);
    }

    [Fact]
    public void ComboHandlerSetsBothOutValues()
    {
        _IFPAPICtrlEvents_TemplateComboCallBackEventHandler d = (out byte b, out int c, short size, short press, short num, short type) =>
        { b = (byte)size; c = press * 100 + num * 10 + type; };
        d(out var b, out var c, 7, 3, 2, 1);
        Assert.Equal((7, 321), (b, c));
    }
}

// Stand-in for the fingerprint reader's COM control: raises the template events as the control would.
#:project ../src/BelsaZa.csproj
using BelsaZa;

// The default text is used only when no argument is given, and its character length, not a decoded
// byte count, is passed as size.
var text = args.Length > 0 ? args[0] : "QUJDRA==";
void Report(string buf, short size, short press, short num, short type) =>
    Console.WriteLine($"{buf} size={size} pressTimes={press} featureNum={num} gType={type}");
Console.Write("Base64: ");
// Report binds to both handler types because their signatures match; the final 0 or 1 is only
// passed through and printed as gType.
new _IFPAPICtrlEvents_TemplateCallbackOfBae64EventHandler(Report)(text, (short)text.Length, 3, 1, 0);
Console.Write("Hex: ");
new _IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler(Report)(text, (short)text.Length, 3, 1, 1);
// Both out values must be assigned before the lambda returns; with size 8, press 3 and num 2 this
// prints byte=8 Int32=6.
_IFPAPICtrlEvents_TemplateComboCallBackEventHandler combo = (out byte b, out int c, short size, short press, short num, short type) =>
{ b = (byte)size; c = press * num; };
combo(out var b, out var c, 8, 3, 2, 0);
Console.WriteLine($"Combo: byte={b} Int32={c}");

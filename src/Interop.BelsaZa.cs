/*
 * Declares the three delegate signatures that handlers must match to receive fingerprint template
 * reports, each ending with the same four 16-bit values.
 */
namespace BelsaZa
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of the COM type library; the text arrives
    /// marshaled from a BSTR, and every parameter is input-only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFPAPICtrlEvents_TemplateCallbackOfBae64EventHandler([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string featureDataBuf, [InAttribute()] short featureSize, [InAttribute()] short pressTimes, [InAttribute()] short featureNum, [InAttribute()] short gType);
    
    /// <summary>
    /// Has the same signature as the Base64 handler, so one method can be bound to both delegate
    /// types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFPAPICtrlEvents_TemplateCallbackOfHexEventHandler([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string TemplateDataBuf, [InAttribute()] short TemplateSize, [InAttribute()] short pressTimes, [InAttribute()] short featureNum, [InAttribute()] short gType);
    
    /// <summary>
    /// A handler must assign both out parameters before it returns; the byte is passed by
    /// reference, not as an array.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFPAPICtrlEvents_TemplateComboCallBackEventHandler(out Byte featureDateBuf, out Int32 Combo, [InAttribute()] short featureSize, [InAttribute()] short pressTimes, [InAttribute()] short featureNum, [InAttribute()] short gType);
}

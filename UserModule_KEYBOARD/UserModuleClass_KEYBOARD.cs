/*
 * Turns pushes on 39 digital inputs into a running text string and republishes the whole string on
 * one string output after every push. Thirty-six inputs each append one fixed character (a
 * lowercase letter a to z or a digit 0 to 9), one appends a space, one drops the last character
 * and one empties the text. All handlers share one buffer, TYPESSTRINGBUILDER, which
 * LogosSplusInitialize creates with a capacity of 200 before it registers every input and the
 * output and subscribes each push handler. Each handler edits the buffer first and then copies the
 * full buffer to TYPEDSTRINGTORETURN, so the output carries the whole text typed so far, not just
 * the last key.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;                          				// For Basic SIMPL# Classes
namespace UserModule_KEYBOARD
{
    /// <summary>
    /// Every push handler below has the same shape: it casts the event info to SignalEventArgs,
    /// starts the execution context, changes the shared buffer, writes the buffer to the output,
    /// and returns this. Any exception goes to ObjectCatchHandler, and ObjectFinallyHandler runs
    /// with the same event args whether or not the body threw.
    /// </summary>
    public class UserModuleClass_KEYBOARD : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Index of the single string output; LogosSplusInitialize uses it both to construct
        /// TYPEDSTRINGTORETURN and as its key in m_StringOutputList.
        /// </summary>
        private const uint TYPEDSTRINGTORETURN__AnalogSerialOutput__ = 0;
        /// <summary>
        /// Digital input indices run contiguously from 0: letters a to z take 0 to 25, so ZBUT is
        /// 25, and each input object is built with its index and filed under the same index in
        /// m_DigitalInputList.
        /// </summary>
        private const uint ABUT__DigitalInput__ = 0;
        private const uint BBUT__DigitalInput__ = 1;
        private const uint CBUT__DigitalInput__ = 2;
        private const uint DBUT__DigitalInput__ = 3;
        private const uint EBUT__DigitalInput__ = 4;
        private const uint FBUT__DigitalInput__ = 5;
        private const uint GBUT__DigitalInput__ = 6;
        private const uint HBUT__DigitalInput__ = 7;
        private const uint IBUT__DigitalInput__ = 8;
        private const uint JBUT__DigitalInput__ = 9;
        private const uint KBUT__DigitalInput__ = 10;
        private const uint LBUT__DigitalInput__ = 11;
        private const uint MBUT__DigitalInput__ = 12;
        private const uint NBUT__DigitalInput__ = 13;
        private const uint OBUT__DigitalInput__ = 14;
        private const uint PBUT__DigitalInput__ = 15;
        private const uint QBUT__DigitalInput__ = 16;
        private const uint RBUT__DigitalInput__ = 17;
        private const uint SBUT__DigitalInput__ = 18;
        private const uint TBUT__DigitalInput__ = 19;
        private const uint UBUT__DigitalInput__ = 20;
        private const uint VBUT__DigitalInput__ = 21;
        private const uint WBUT__DigitalInput__ = 22;
        private const uint XBUT__DigitalInput__ = 23;
        private const uint YBUT__DigitalInput__ = 24;
        private const uint ZBUT__DigitalInput__ = 25;
        /// <summary>
        /// Digits take 26 to 35, in order from zero (26) to nine (35), directly after the letters.
        /// </summary>
        private const uint ZEROBUT__DigitalInput__ = 26;
        private const uint ONEBUT__DigitalInput__ = 27;
        private const uint TWOBUT__DigitalInput__ = 28;
        private const uint THREEBUT__DigitalInput__ = 29;
        private const uint FOURBUT__DigitalInput__ = 30;
        private const uint FIVEBUT__DigitalInput__ = 31;
        private const uint SIXBUT__DigitalInput__ = 32;
        private const uint SEVENBUT__DigitalInput__ = 33;
        private const uint EIGHTBUT__DigitalInput__ = 34;
        private const uint NINEBUT__DigitalInput__ = 35;
        /// <summary>
        /// The three editing inputs take the last indices: space 36, delete 37, clear 38. The
        /// numeric suffix on their handler names does not match these indices (DELETEBUT_OnPush_36
        /// serves index 37, SPACEBUT_OnPush_37 serves index 36), which has no effect because each
        /// handler is attached by input object, not by index.
        /// </summary>
        private const uint SPACEBUT__DigitalInput__ = 36;
        private const uint DELETEBUT__DigitalInput__ = 37;
        private const uint CLEAR__DigitalInput__ = 38;
        
        /// <summary>
        /// The shared text buffer every handler reads and rewrites; it persists between pushes, so
        /// the text accumulates until CLEAR empties it. It is created in LogosSplusInitialize, so
        /// no handler can run usefully before that call.
        /// </summary>
        CrestronString TYPESSTRINGBUILDER;
        /// <summary>
        /// String output that receives a full copy of the buffer at the end of each handler; it is
        /// only written, never read, by the code here.
        /// </summary>
        StringOutput TYPEDSTRINGTORETURN;
        DigitalInput ABUT;
        DigitalInput BBUT;
        DigitalInput CBUT;
        DigitalInput DBUT;
        DigitalInput EBUT;
        DigitalInput FBUT;
        DigitalInput GBUT;
        DigitalInput HBUT;
        DigitalInput IBUT;
        DigitalInput JBUT;
        DigitalInput KBUT;
        DigitalInput LBUT;
        DigitalInput MBUT;
        DigitalInput NBUT;
        DigitalInput OBUT;
        DigitalInput PBUT;
        DigitalInput QBUT;
        DigitalInput RBUT;
        DigitalInput SBUT;
        DigitalInput TBUT;
        DigitalInput UBUT;
        DigitalInput VBUT;
        DigitalInput WBUT;
        DigitalInput XBUT;
        DigitalInput YBUT;
        DigitalInput ZBUT;
        DigitalInput ZEROBUT;
        DigitalInput ONEBUT;
        DigitalInput TWOBUT;
        DigitalInput THREEBUT;
        DigitalInput FOURBUT;
        DigitalInput FIVEBUT;
        DigitalInput SIXBUT;
        DigitalInput SEVENBUT;
        DigitalInput EIGHTBUT;
        DigitalInput NINEBUT;
        DigitalInput SPACEBUT;
        DigitalInput DELETEBUT;
        DigitalInput CLEAR;
        /// <summary>
        /// Structure assigned to NVRAM at the end of LogosSplusInitialize; its class declares no
        /// fields of its own.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Appends "a" to the buffer and publishes the result; for example a buffer holding "ab"
        /// becomes "aba" and the output is set to "aba".
        /// </summary>
        object ABUT_OnPush_0 ( Object __EventInfo__ )
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
            // The context has to be started before any statement of the handler runs; the finally
            // block's ObjectFinallyHandler receives the same event args to close out this push.
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 85;
            // Concatenation builds a new value from the current buffer plus the character and
            // UpdateValue stores it back; the buffer's capacity was fixed at 200 when it was
            // created.
            TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "a"  ) ; 
            __context__.SourceCodeLine = 86;
            // Runs after the append so the output receives the updated text; swapping these two
            // statements would publish the text as it was before this key.
            TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns the module instance itself; the handler's work is done through side effects
            // on the buffer and output, not through this value.
            return this;
            
        }
        
    /// <summary>
    /// Appends "b" and republishes; starting from an empty buffer, pushing A then B leaves "ab" on
    /// the output.
    /// </summary>
    object BBUT_OnPush_1 ( Object __EventInfo__ )
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 92;
        TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "b"  ) ; 
        __context__.SourceCodeLine = 93;
        TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Appends "c"; for a buffer "ab" the output becomes "abc".
/// </summary>
object CBUT_OnPush_2 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 99;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "c"  ) ; 
    __context__.SourceCodeLine = 100;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "d" to the end of the buffer and sends the full buffer to the output.
/// </summary>
object DBUT_OnPush_3 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 106;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "d"  ) ; 
    __context__.SourceCodeLine = 107;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "e"; the letter is always lowercase because the literal is fixed and nothing here tracks
/// a shift state.
/// </summary>
object EBUT_OnPush_4 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 112;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "e"  ) ; 
    __context__.SourceCodeLine = 113;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "f" and republishes the whole text, so a receiver sees "abcdef" rather than just "f"
/// after six letter pushes in order.
/// </summary>
object FBUT_OnPush_5 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 118;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "f"  ) ; 
    __context__.SourceCodeLine = 119;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "g" to the shared buffer, then writes the buffer to the output.
/// </summary>
object GBUT_OnPush_6 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 124;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "g"  ) ; 
    __context__.SourceCodeLine = 125;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "h"; repeated pushes of this input add one "h" each, so three pushes on an empty buffer
/// give "hhh".
/// </summary>
object HBUT_OnPush_7 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 130;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "h"  ) ; 
    __context__.SourceCodeLine = 131;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "i" and publishes the result.
/// </summary>
object IBUT_OnPush_8 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 136;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "i"  ) ; 
    __context__.SourceCodeLine = 137;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "j"; like every letter handler, only a push triggers it, since only OnDigitalPush is
/// subscribed, so releasing the input does nothing.
/// </summary>
object JBUT_OnPush_9 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 142;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "j"  ) ; 
    __context__.SourceCodeLine = 143;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "k" and copies the buffer to the output.
/// </summary>
object KBUT_OnPush_10 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 148;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "k"  ) ; 
    __context__.SourceCodeLine = 149;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "l"; for a buffer "he" pushing L twice yields "hel" and then "hell", each published in
/// turn.
/// </summary>
object LBUT_OnPush_11 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 154;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "l"  ) ; 
    __context__.SourceCodeLine = 155;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "m" to the buffer and republishes.
/// </summary>
object MBUT_OnPush_12 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 160;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "m"  ) ; 
    __context__.SourceCodeLine = 161;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "n"; the output is written even when the resulting text equals an earlier value, because
/// the handler always calls UpdateValue.
/// </summary>
object NBUT_OnPush_13 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 166;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "n"  ) ; 
    __context__.SourceCodeLine = 167;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "o"; continuing the example above, "hell" becomes "hello".
/// </summary>
object OBUT_OnPush_14 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 172;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "o"  ) ; 
    __context__.SourceCodeLine = 173;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "p" and sends the whole buffer out.
/// </summary>
object PBUT_OnPush_15 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 178;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "p"  ) ; 
    __context__.SourceCodeLine = 179;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "q"; no "u" is added automatically, each input contributes exactly one character.
/// </summary>
object QBUT_OnPush_16 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 184;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "q"  ) ; 
    __context__.SourceCodeLine = 185;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "r" and republishes the full text.
/// </summary>
object RBUT_OnPush_17 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 190;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "r"  ) ; 
    __context__.SourceCodeLine = 191;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "s"; for a buffer "key" the output becomes "keys".
/// </summary>
object SBUT_OnPush_18 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 196;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "s"  ) ; 
    __context__.SourceCodeLine = 197;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "t" and writes the buffer to the output.
/// </summary>
object TBUT_OnPush_19 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 202;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "t"  ) ; 
    __context__.SourceCodeLine = 203;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "u" to the end of the shared buffer.
/// </summary>
object UBUT_OnPush_20 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 208;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "u"  ) ; 
    __context__.SourceCodeLine = 209;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "v" and republishes.
/// </summary>
object VBUT_OnPush_21 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 214;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "v"  ) ; 
    __context__.SourceCodeLine = 215;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "w"; the output always mirrors the buffer right after this push.
/// </summary>
object WBUT_OnPush_22 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 220;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "w"  ) ; 
    __context__.SourceCodeLine = 221;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "x" and copies the buffer to the output.
/// </summary>
object XBUT_OnPush_23 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 226;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "x"  ) ; 
    __context__.SourceCodeLine = 227;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "y"; for a buffer "ke" the output becomes "key".
/// </summary>
object YBUT_OnPush_24 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 232;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "y"  ) ; 
    __context__.SourceCodeLine = 233;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "z", the last letter input (index 25).
/// </summary>
object ZBUT_OnPush_25 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 238;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "z"  ) ; 
    __context__.SourceCodeLine = 239;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends the character "0" as text, not a number; for a buffer "room1" the output becomes
/// "room10".
/// </summary>
object ZEROBUT_OnPush_26 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 244;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "0"  ) ; 
    __context__.SourceCodeLine = 245;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "1"; digits and letters go into the same buffer, so "a" then 1 gives "a1".
/// </summary>
object ONEBUT_OnPush_27 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 250;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "1"  ) ; 
    __context__.SourceCodeLine = 251;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "2" and republishes the whole string.
/// </summary>
object TWOBUT_OnPush_28 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 256;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "2"  ) ; 
    __context__.SourceCodeLine = 257;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "3"; pushing 1, 2, 3 on an empty buffer gives "1", "12", "123" on the output in turn.
/// </summary>
object THREEBUT_OnPush_29 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 262;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "3"  ) ; 
    __context__.SourceCodeLine = 263;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "4" and sends the buffer out.
/// </summary>
object FOURBUT_OnPush_30 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 267;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "4"  ) ; 
    __context__.SourceCodeLine = 268;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "5" to the shared buffer.
/// </summary>
object FIVEBUT_OnPush_31 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 272;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "5"  ) ; 
    __context__.SourceCodeLine = 273;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "6" and republishes.
/// </summary>
object SIXBUT_OnPush_32 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 277;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "6"  ) ; 
    __context__.SourceCodeLine = 278;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "7"; like the other digits it is kept as a character, so no arithmetic is done on the
/// text.
/// </summary>
object SEVENBUT_OnPush_33 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 282;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "7"  ) ; 
    __context__.SourceCodeLine = 283;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "8" and copies the buffer to the output.
/// </summary>
object EIGHTBUT_OnPush_34 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 287;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "8"  ) ; 
    __context__.SourceCodeLine = 288;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends "9", the last digit input (index 35).
/// </summary>
object NINEBUT_OnPush_35 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 292;
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + "9"  ) ; 
    __context__.SourceCodeLine = 293;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Removes the last character by keeping the leading Length minus one characters; it is the only
/// handler that shortens the text without emptying it.
/// </summary>
object DELETEBUT_OnPush_36 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 298;
    // Mid counts from position 1 here, so for "abc" Length is 3 and Mid(buffer, 1, 2) returns
    // "ab"; for a one-character buffer "a" the count is 0 and the result is empty.
    TYPESSTRINGBUILDER  .UpdateValue ( Functions.Mid ( TYPESSTRINGBUILDER , 1 , Functions.Length( TYPESSTRINGBUILDER ) - 1 )  ) ; 
    __context__.SourceCodeLine = 299;
    // Publishes the shortened text, so a receiver sees "ab" after a delete on "abc".
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Appends a single space, the only separator this module can produce; for "hello" the output
/// becomes "hello " with the trailing space kept.
/// </summary>
object SPACEBUT_OnPush_37 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 305;
    // The space goes through the same concatenation as the letters, so a later delete removes it
    // like any other character.
    TYPESSTRINGBUILDER  .UpdateValue ( TYPESSTRINGBUILDER + " "  ) ; 
    __context__.SourceCodeLine = 306;
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Resets the buffer to the empty string and publishes it, so the output is cleared as well and the
/// next key starts a new text.
/// </summary>
object CLEAR_OnPush_38 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    __context__.SourceCodeLine = 312;
    // Assigning the empty string discards everything typed so far; there is no undo, since no
    // earlier value is stored.
    TYPESSTRINGBUILDER  .UpdateValue ( ""  ) ; 
    __context__.SourceCodeLine = 313;
    // Writes the now-empty buffer, which is how a receiver learns the text was cleared.
    TYPEDSTRINGTORETURN  .UpdateValue ( TYPESSTRINGBUILDER  ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs the module's start-up code through SplusFunctionMainStartCode and then returns the argument
/// unchanged; all typing behaviour comes from the push handlers, not from this method.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
        {
        // Any exception from start-up is routed to ObjectCatchHandler, and ObjectFinallyHandler
        // runs afterwards in either case.
        SplusFunctionMainStartCode();
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    
/// <summary>
/// Builds every signal and data object and wires the handlers; the buffer and output are created
/// before any handler is subscribed, so a push can only reach a handler after both fields exist.
/// </summary>
public override void LogosSplusInitialize()
{
    // Only the resolve-host-name member of this socket info is used, copied into
    // InitialParametersClass.
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Creates the shared buffer with the module's inherited string encoding and a capacity of 200;
    // it starts empty, so the first key pushed produces a one-character text.
    TYPESSTRINGBUILDER  = new CrestronString( InheritedStringEncoding, 200, this ); 
    // Each input is constructed with its index constant and then added to m_DigitalInputList under
    // that same index; the pattern repeats for all 39 inputs from A through CLEAR.
    ABUT  = new Crestron.Logos.SplusObjects.DigitalInput( ABUT__DigitalInput__, this );
    m_DigitalInputList.Add( ABUT__DigitalInput__, ABUT );
    
    BBUT  = new Crestron.Logos.SplusObjects.DigitalInput( BBUT__DigitalInput__, this );
    m_DigitalInputList.Add( BBUT__DigitalInput__, BBUT );
    
    CBUT  = new Crestron.Logos.SplusObjects.DigitalInput( CBUT__DigitalInput__, this );
    m_DigitalInputList.Add( CBUT__DigitalInput__, CBUT );
    
    DBUT  = new Crestron.Logos.SplusObjects.DigitalInput( DBUT__DigitalInput__, this );
    m_DigitalInputList.Add( DBUT__DigitalInput__, DBUT );
    
    EBUT  = new Crestron.Logos.SplusObjects.DigitalInput( EBUT__DigitalInput__, this );
    m_DigitalInputList.Add( EBUT__DigitalInput__, EBUT );
    
    FBUT  = new Crestron.Logos.SplusObjects.DigitalInput( FBUT__DigitalInput__, this );
    m_DigitalInputList.Add( FBUT__DigitalInput__, FBUT );
    
    GBUT  = new Crestron.Logos.SplusObjects.DigitalInput( GBUT__DigitalInput__, this );
    m_DigitalInputList.Add( GBUT__DigitalInput__, GBUT );
    
    HBUT  = new Crestron.Logos.SplusObjects.DigitalInput( HBUT__DigitalInput__, this );
    m_DigitalInputList.Add( HBUT__DigitalInput__, HBUT );
    
    IBUT  = new Crestron.Logos.SplusObjects.DigitalInput( IBUT__DigitalInput__, this );
    m_DigitalInputList.Add( IBUT__DigitalInput__, IBUT );
    
    JBUT  = new Crestron.Logos.SplusObjects.DigitalInput( JBUT__DigitalInput__, this );
    m_DigitalInputList.Add( JBUT__DigitalInput__, JBUT );
    
    KBUT  = new Crestron.Logos.SplusObjects.DigitalInput( KBUT__DigitalInput__, this );
    m_DigitalInputList.Add( KBUT__DigitalInput__, KBUT );
    
    LBUT  = new Crestron.Logos.SplusObjects.DigitalInput( LBUT__DigitalInput__, this );
    m_DigitalInputList.Add( LBUT__DigitalInput__, LBUT );
    
    MBUT  = new Crestron.Logos.SplusObjects.DigitalInput( MBUT__DigitalInput__, this );
    m_DigitalInputList.Add( MBUT__DigitalInput__, MBUT );
    
    NBUT  = new Crestron.Logos.SplusObjects.DigitalInput( NBUT__DigitalInput__, this );
    m_DigitalInputList.Add( NBUT__DigitalInput__, NBUT );
    
    OBUT  = new Crestron.Logos.SplusObjects.DigitalInput( OBUT__DigitalInput__, this );
    m_DigitalInputList.Add( OBUT__DigitalInput__, OBUT );
    
    PBUT  = new Crestron.Logos.SplusObjects.DigitalInput( PBUT__DigitalInput__, this );
    m_DigitalInputList.Add( PBUT__DigitalInput__, PBUT );
    
    QBUT  = new Crestron.Logos.SplusObjects.DigitalInput( QBUT__DigitalInput__, this );
    m_DigitalInputList.Add( QBUT__DigitalInput__, QBUT );
    
    RBUT  = new Crestron.Logos.SplusObjects.DigitalInput( RBUT__DigitalInput__, this );
    m_DigitalInputList.Add( RBUT__DigitalInput__, RBUT );
    
    SBUT  = new Crestron.Logos.SplusObjects.DigitalInput( SBUT__DigitalInput__, this );
    m_DigitalInputList.Add( SBUT__DigitalInput__, SBUT );
    
    TBUT  = new Crestron.Logos.SplusObjects.DigitalInput( TBUT__DigitalInput__, this );
    m_DigitalInputList.Add( TBUT__DigitalInput__, TBUT );
    
    UBUT  = new Crestron.Logos.SplusObjects.DigitalInput( UBUT__DigitalInput__, this );
    m_DigitalInputList.Add( UBUT__DigitalInput__, UBUT );
    
    VBUT  = new Crestron.Logos.SplusObjects.DigitalInput( VBUT__DigitalInput__, this );
    m_DigitalInputList.Add( VBUT__DigitalInput__, VBUT );
    
    WBUT  = new Crestron.Logos.SplusObjects.DigitalInput( WBUT__DigitalInput__, this );
    m_DigitalInputList.Add( WBUT__DigitalInput__, WBUT );
    
    XBUT  = new Crestron.Logos.SplusObjects.DigitalInput( XBUT__DigitalInput__, this );
    m_DigitalInputList.Add( XBUT__DigitalInput__, XBUT );
    
    YBUT  = new Crestron.Logos.SplusObjects.DigitalInput( YBUT__DigitalInput__, this );
    m_DigitalInputList.Add( YBUT__DigitalInput__, YBUT );
    
    ZBUT  = new Crestron.Logos.SplusObjects.DigitalInput( ZBUT__DigitalInput__, this );
    m_DigitalInputList.Add( ZBUT__DigitalInput__, ZBUT );
    
    // Digit inputs follow the letters, reusing the same construct-then-register pair with indices
    // 26 to 35.
    ZEROBUT  = new Crestron.Logos.SplusObjects.DigitalInput( ZEROBUT__DigitalInput__, this );
    m_DigitalInputList.Add( ZEROBUT__DigitalInput__, ZEROBUT );
    
    ONEBUT  = new Crestron.Logos.SplusObjects.DigitalInput( ONEBUT__DigitalInput__, this );
    m_DigitalInputList.Add( ONEBUT__DigitalInput__, ONEBUT );
    
    TWOBUT  = new Crestron.Logos.SplusObjects.DigitalInput( TWOBUT__DigitalInput__, this );
    m_DigitalInputList.Add( TWOBUT__DigitalInput__, TWOBUT );
    
    THREEBUT  = new Crestron.Logos.SplusObjects.DigitalInput( THREEBUT__DigitalInput__, this );
    m_DigitalInputList.Add( THREEBUT__DigitalInput__, THREEBUT );
    
    FOURBUT  = new Crestron.Logos.SplusObjects.DigitalInput( FOURBUT__DigitalInput__, this );
    m_DigitalInputList.Add( FOURBUT__DigitalInput__, FOURBUT );
    
    FIVEBUT  = new Crestron.Logos.SplusObjects.DigitalInput( FIVEBUT__DigitalInput__, this );
    m_DigitalInputList.Add( FIVEBUT__DigitalInput__, FIVEBUT );
    
    SIXBUT  = new Crestron.Logos.SplusObjects.DigitalInput( SIXBUT__DigitalInput__, this );
    m_DigitalInputList.Add( SIXBUT__DigitalInput__, SIXBUT );
    
    SEVENBUT  = new Crestron.Logos.SplusObjects.DigitalInput( SEVENBUT__DigitalInput__, this );
    m_DigitalInputList.Add( SEVENBUT__DigitalInput__, SEVENBUT );
    
    EIGHTBUT  = new Crestron.Logos.SplusObjects.DigitalInput( EIGHTBUT__DigitalInput__, this );
    m_DigitalInputList.Add( EIGHTBUT__DigitalInput__, EIGHTBUT );
    
    NINEBUT  = new Crestron.Logos.SplusObjects.DigitalInput( NINEBUT__DigitalInput__, this );
    m_DigitalInputList.Add( NINEBUT__DigitalInput__, NINEBUT );
    
    // Space, delete and clear are registered last, with indices 36, 37 and 38.
    SPACEBUT  = new Crestron.Logos.SplusObjects.DigitalInput( SPACEBUT__DigitalInput__, this );
    m_DigitalInputList.Add( SPACEBUT__DigitalInput__, SPACEBUT );
    
    DELETEBUT  = new Crestron.Logos.SplusObjects.DigitalInput( DELETEBUT__DigitalInput__, this );
    m_DigitalInputList.Add( DELETEBUT__DigitalInput__, DELETEBUT );
    
    CLEAR  = new Crestron.Logos.SplusObjects.DigitalInput( CLEAR__DigitalInput__, this );
    m_DigitalInputList.Add( CLEAR__DigitalInput__, CLEAR );
    
    // The one output is created with index 0 and added to m_StringOutputList; every handler writes
    // to this object.
    TYPEDSTRINGTORETURN = new Crestron.Logos.SplusObjects.StringOutput( TYPEDSTRINGTORETURN__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TYPEDSTRINGTORETURN__AnalogSerialOutput__, TYPEDSTRINGTORETURN );
    
    
    // Subscribes each handler to its input's push event; each input gets exactly one handler, and
    // letter handlers are attached in order a to z.
    ABUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ABUT_OnPush_0, false ) );
    BBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( BBUT_OnPush_1, false ) );
    CBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CBUT_OnPush_2, false ) );
    DBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DBUT_OnPush_3, false ) );
    EBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( EBUT_OnPush_4, false ) );
    FBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( FBUT_OnPush_5, false ) );
    GBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( GBUT_OnPush_6, false ) );
    HBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( HBUT_OnPush_7, false ) );
    IBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( IBUT_OnPush_8, false ) );
    JBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( JBUT_OnPush_9, false ) );
    KBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( KBUT_OnPush_10, false ) );
    LBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( LBUT_OnPush_11, false ) );
    MBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( MBUT_OnPush_12, false ) );
    NBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( NBUT_OnPush_13, false ) );
    OBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( OBUT_OnPush_14, false ) );
    PBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( PBUT_OnPush_15, false ) );
    QBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( QBUT_OnPush_16, false ) );
    RBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( RBUT_OnPush_17, false ) );
    SBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SBUT_OnPush_18, false ) );
    TBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( TBUT_OnPush_19, false ) );
    UBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( UBUT_OnPush_20, false ) );
    VBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( VBUT_OnPush_21, false ) );
    WBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( WBUT_OnPush_22, false ) );
    XBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( XBUT_OnPush_23, false ) );
    YBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( YBUT_OnPush_24, false ) );
    ZBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZBUT_OnPush_25, false ) );
    // Digit handlers are attached in order 0 to 9.
    ZEROBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZEROBUT_OnPush_26, false ) );
    ONEBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ONEBUT_OnPush_27, false ) );
    TWOBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( TWOBUT_OnPush_28, false ) );
    THREEBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( THREEBUT_OnPush_29, false ) );
    FOURBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( FOURBUT_OnPush_30, false ) );
    FIVEBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( FIVEBUT_OnPush_31, false ) );
    SIXBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SIXBUT_OnPush_32, false ) );
    SEVENBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEVENBUT_OnPush_33, false ) );
    EIGHTBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( EIGHTBUT_OnPush_34, false ) );
    NINEBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( NINEBUT_OnPush_35, false ) );
    // Delete, space and clear handlers; their registration order here does not affect behaviour,
    // since each is bound to its own input object.
    DELETEBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DELETEBUT_OnPush_36, false ) );
    SPACEBUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SPACEBUT_OnPush_37, false ) );
    CLEAR.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLEAR_OnPush_38, false ) );
    
    // Fills the structure's custom attribute list, then hands the structure to the base class
    // through NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Empty override; all setup for this module happens in LogosSplusInitialize.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the base class; the
/// encoding passed here is presumably what InheritedStringEncoding supplies when the buffer is
/// created.
/// </summary>
public UserModuleClass_KEYBOARD ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Returns 1 for a null reference and 0 otherwise, giving an integer result instead of a bool.
/// </summary>
public int IsNull ( object obj )
{
    return (obj == null) ? 1 : 0;
}



/// <summary>
/// Holds no members besides its constructor; it exists to be attached to the module through NVRAM.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ){}
    
}

/// <summary>
/// Wraps CEvent so that each bool result becomes 1 for true and 0 for false; the members hide the
/// base ones with new, so the int versions apply only when called through this type.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public new void Close() { base.Close(); }
    public new int Reset() { return (base.Reset() == true) ? 1 : 0; }
    public new int Set() { return (base.Set() == true) ? 1 : 0; }
    /// <summary>
    /// Wait returns 1 if the event was signalled within timeOutInMs and 0 otherwise, following the
    /// base Wait result.
    /// </summary>
    public new int Wait( int timeOutInMs ){ return (base.Wait( timeOutInMs ) == true) ? 1 : 0; }
}
    /// <summary>
    /// Wraps CMutex the same way: WaitForMutex turns its bool into 1 or 0, while Close and
    /// ReleaseMutex forward to the base members unchanged.
    /// </summary>
    public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public new void Close() { base.Close(); }
    public new void ReleaseMutex() { base.ReleaseMutex(); }
    public new int WaitForMutex() { return (base.WaitForMutex() == true) ? 1 : 0; }
}
}

}

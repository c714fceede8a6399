/*
 * Handles the control and socket events for one selected player and turns them into text commands
 * passed to SENDNEXTCOMMAND. Most commands take the form "#VERB,<PLAYER>" with optional
 * comma-separated arguments, so the shared PLAYER string decides which device every command
 * targets. When the socket connects, the receive buffer is cleared, the connected flag is raised,
 * and zone, status, browse and queue queries go out; when it disconnects, only the flag is
 * cleared. Browsing keeps a stack of ID/title pairs indexed by BROWSESTACKPOINTER, filled from
 * INTERNALBROWSELIST, and one PLAYERSW handler stores the pressed index in ZONEINDEXCONTEXT for
 * the other to read. Volume levels are converted from the 0–65535 signal range to a 0–100 value by
 * dividing by 655.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_PRIDAVEL_API_V1_5_0
{
    public partial class UserModuleClass_PRIDAVEL_API_V1_5_0 : SplusObject
    {
        /// <summary>
        /// Sets COORDINATOR to the coordinator of the first zone in ZONES that has PLAYER as its
        /// coordinator or lists it in its PLAYERS text. If no zone matches, COORDINATOR keeps its
        /// previous value.
        /// </summary>
        void FINDCOORDINATORFORPLAYER(SplusExecutionContext __context__)
        {
        ushort VARI = 0;


        
        __context__.SourceCodeLine = 821;
        __context__.SourceCodeLine = 823;
        // An empty PLAYER would have nothing to match, so the method returns without touching
        // COORDINATOR.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PLAYER == ""))  ) ) 
            { 
            __context__.SourceCodeLine = 825;
            __context__.SourceCodeLine = 826;
            return ; 
            } 
        
        __context__.SourceCodeLine = 828;
        // With no zones known yet, the loop below would have no entries to check, so the method
        // returns early.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALZONES == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 830;
            __context__.SourceCodeLine = 831;
            return ; 
            } 
        
        __context__.SourceCodeLine = 834;
        ushort __FN_FORSTART_VAL__1 = (ushort) (1) ;
        ushort __FN_FOREND_VAL__1 = TOTALZONES; 
        int __FN_FORSTEP_VAL__1 = (int)1; 
        // Walks zones 1 through TOTALZONES, so ZONES is treated as 1-based here. With TOTALZONES =
        // 3, the zones checked are 1, 2 and 3.
        for (VARI  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ((VARI  >= __FN_FORSTART_VAL__1) && (VARI  <= __FN_FOREND_VAL__1))  : ((VARI  <= __FN_FORSTART_VAL__1) && (VARI  >= __FN_FOREND_VAL__1)) ; VARI  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 836;
            // Functions.Find returns the 1-based position of PLAYER inside the zone's PLAYERS
            // text, or 0 if it is absent, so "> 0" means the text occurs somewhere in the list.
            // The match is on text and not on whole list entries.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue (Functions.BoolToInt (PLAYER == ZONES[ VARI ] . COORDINATOR)) || Functions.TestForTrue ( Functions.BoolToInt ( (Functions.Find( PLAYER , ZONES[ VARI ] . PLAYERS ) > 0)) )))  ) ) 
                { 
                __context__.SourceCodeLine = 838;
                // The first match wins and the method returns at once, so later zones are never
                // checked even if they also match.
                COORDINATOR  .UpdateValue ( ZONES [ VARI ] . COORDINATOR  ) ; 
                __context__.SourceCodeLine = 839;
                __context__.SourceCodeLine = 840;
                return ; 
                } 
            
            __context__.SourceCodeLine = 834;
            } 
        
        
        }
        
    /// <summary>
    /// On a push, sends the bare "#PING" command. It carries no player argument, so it works even
    /// when PLAYER is empty.
    /// </summary>
    object PING_OnPush_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        // Every event handler here follows the same pattern. The execution context comes from
        // SplusThreadStartCode, any exception is handed to ObjectCatchHandler instead of leaving
        // the handler, and ObjectFinallyHandler runs on every exit with the same event argument.
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString PINGCMD;
            PINGCMD  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 850;
            PINGCMD  .UpdateValue ( "#PING"  ) ; 
            __context__.SourceCodeLine = 851;
            SENDNEXTCOMMAND (  __context__ , PINGCMD) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Runs when the TCP client connects. It resets the module's view of the device and re-requests all
/// state in a fixed order: zone-level queries first, then per-player queries only when a player is
/// set.
/// </summary>
object TCPCLIENT_OnSocketConnect_1 ( Object __Info__ )
    
        { 
        SocketEventInfo __SocketInfo__ = (SocketEventInfo)__Info__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
            __context__.SourceCodeLine = 857;
            // Discards any bytes still in the receive buffer from before this connection, so
            // replies to the queries below are not mixed with stale data.
            Functions.ClearBuffer ( TCPCLIENT .SocketRxBuf ) ; 
            __context__.SourceCodeLine = 859;
            // Raises the connected output before any query is sent.
            CONNECTEDTOSIRE  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 861;
            // Zones and search criteria are queried whether or not PLAYER is set, because neither
            // query depends on a player.
            QUERYZONES (  __context__ ) ; 
            __context__.SourceCodeLine = 862;
            QUERYSEARCHCRITERIA (  __context__ ) ; 
            __context__.SourceCodeLine = 864;
            // Volume, track, transport, mute, play mode, browse and queue queries all need a
            // player, so they are skipped while PLAYER is empty.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( PLAYER ) != 0))  ) ) 
                { 
                __context__.SourceCodeLine = 866;
                // Pauses (Delay(100)) between the zone queries and the per-player queries.
                Functions.Delay (  100 ) ; 
                __context__.SourceCodeLine = 867;
                QUERYVOLUME (  __context__ ) ; 
                __context__.SourceCodeLine = 868;
                QUERYTRACK (  __context__ ) ; 
                __context__.SourceCodeLine = 869;
                QUERYNEXTTRACK (  __context__ ) ; 
                __context__.SourceCodeLine = 870;
                QUERYTRANSPORT (  __context__ ) ; 
                __context__.SourceCodeLine = 871;
                QUERYMUTE (  __context__ ) ; 
                __context__.SourceCodeLine = 872;
                QUERYPLAYMODE (  __context__ ) ; 
                __context__.SourceCodeLine = 874;
                // Browsing restarts at the top level. An empty ID with list index 0 asks for the
                // first BROWSELISTLENGTH items of the root.
                BROWSELISTINDEX = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 876;
                BROWSE (  __context__ , "", BROWSELISTINDEX, BROWSELISTLENGTH.UshortValue) ; 
                __context__.SourceCodeLine = 877;
                // Resets the browse stack to slot 0 and clears its ID and title, so slot 0 always
                // stands for the root while BROWSEINTO pushes deeper levels from slot 1 onward.
                BROWSESTACKPOINTER = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 878;
                BROWSESTACK [ BROWSESTACKPOINTER ] . ID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 879;
                BROWSESTACK [ BROWSESTACKPOINTER ] . TITLE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 881;
                // The parent name shown for the root is the empty title just stored in slot 0.
                BROWSEPARENTNAME  .UpdateValue ( BROWSESTACK [ BROWSESTACKPOINTER ] . TITLE  ) ; 
                __context__.SourceCodeLine = 883;
                // The queue is also re-read from its first entry, in pages of QUEUELISTLENGTH.
                QUEUELISTINDEX = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 884;
                QUERYQUEUE (  __context__ , QUEUELISTINDEX, QUEUELISTLENGTH.UshortValue) ; 
                } 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SocketInfo__ );
        }
        return this;
        
    }
    
/// <summary>
/// On disconnect, only the connected flag is cleared. Browse, queue and zone state stay as they
/// were until the next connect resets them.
/// </summary>
object TCPCLIENT_OnSocketDisconnect_2 ( Object __Info__ )
    
        { 
        SocketEventInfo __SocketInfo__ = (SocketEventInfo)__Info__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
            __context__.SourceCodeLine = 890;
            CONNECTEDTOSIRE  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SocketInfo__ );
        }
        return this;
        
    }
    
/// <summary>
/// Builds "#PLAY,&lt;PLAYER&gt;" in a string sized for 50 characters and passes it to
/// SENDNEXTCOMMAND. Both the PLAY button and the fast-forward and rewind handlers use it to resume
/// playback.
/// </summary>
void SENDPLAY ( SplusExecutionContext __context__ )
    { 
    CrestronString PLAYCMD;
    PLAYCMD  = new CrestronString( InheritedStringEncoding, 50, this );
    
    
    __context__.SourceCodeLine = 897;
    PLAYCMD  .UpdateValue ( "#PLAY,"  + PLAYER  ) ; 
    __context__.SourceCodeLine = 898;
    SENDNEXTCOMMAND (  __context__ , PLAYCMD) ; 
    
    }
    
/// <summary>
/// Sends a text browse request for PLAYER using the TEXT input, starting at item INDEX and asking
/// for COUNT items.
/// </summary>
void SENDBROWSETEXT ( SplusExecutionContext __context__, ushort INDEX , ushort COUNT )
    { 
    CrestronString BROWSECMD;
    BROWSECMD  = new CrestronString( InheritedStringEncoding, 1000, this );
    
    
    __context__.SourceCodeLine = 905;
    // TEXT is wrapped in quote characters so that commas inside it are not taken as field
    // separators. INDEX and COUNT are formatted through a cast to short, so they print as expected
    // only in the 0–32767 range. The command string holds up to 1000 characters to fit long search
    // text.
    MakeString ( BROWSECMD , "#BROWSE,{0},\"\"{1}\"\",{2:d},{3:d}", PLAYER , TEXT , (short)INDEX, (short)COUNT) ; 
    __context__.SourceCodeLine = 906;
    SENDNEXTCOMMAND (  __context__ , BROWSECMD) ; 
    
    }
    
/// <summary>
/// Forwards a PLAY push to SENDPLAY.
/// </summary>
object PLAY_OnPush_3 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 912;
            SENDPLAY (  __context__ ) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Starts a text browse at the current BROWSELISTINDEX and page size BROWSELISTLENGTH, so the page
/// offset in effect is also used for the search request.
/// </summary>
object BROWSETEXT_OnPush_4 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 918;
            SENDBROWSETEXT (  __context__ , BROWSELISTINDEX, BROWSELISTLENGTH.UshortValue) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Forwards a PLAYLINEIN push to SENDPLAYLINEIN.
/// </summary>
object PLAYLINEIN_OnPush_5 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 925;
            SENDPLAYLINEIN (  __context__ ) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Builds "#PAUSE,&lt;PLAYER&gt;" and sends it. The PAUSE button uses it, and fast-forward and
/// rewind call it before scanning.
/// </summary>
void SENDPAUSE ( SplusExecutionContext __context__ )
    { 
    CrestronString PAUSECMD;
    PAUSECMD  = new CrestronString( InheritedStringEncoding, 50, this );
    
    
    __context__.SourceCodeLine = 933;
    PAUSECMD  .UpdateValue ( "#PAUSE,"  + PLAYER  ) ; 
    __context__.SourceCodeLine = 934;
    SENDNEXTCOMMAND (  __context__ , PAUSECMD) ; 
    
    }
    
/// <summary>
/// Forwards a PAUSE push to SENDPAUSE.
/// </summary>
object PAUSE_OnPush_6 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 939;
            SENDPAUSE (  __context__ ) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Sends "#MUTE,&lt;PLAYER&gt;,1". The trailing argument is the only difference from the UNMUTE
/// handler.
/// </summary>
object MUTE_OnPush_7 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString MUTECMD;
            MUTECMD  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 946;
            MUTECMD  .UpdateValue ( "#MUTE,"  + PLAYER  + ",1"  ) ; 
            __context__.SourceCodeLine = 947;
            SENDNEXTCOMMAND (  __context__ , MUTECMD) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Sends "#MUTE,&lt;PLAYER&gt;,0", the counterpart of the MUTE push.
/// </summary>
object UNMUTE_OnPush_8 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString MUTECMD;
            MUTECMD  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 954;
            MUTECMD  .UpdateValue ( "#MUTE,"  + PLAYER  + ",0"  ) ; 
            __context__.SourceCodeLine = 955;
            SENDNEXTCOMMAND (  __context__ , MUTECMD) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Sends "#NEXT,&lt;PLAYER&gt;" on each push.
/// </summary>
object NEXT_OnPush_9 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString NEXTCMD;
            NEXTCMD  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 962;
            NEXTCMD  .UpdateValue ( "#NEXT,"  + PLAYER  ) ; 
            __context__.SourceCodeLine = 963;
            SENDNEXTCOMMAND (  __context__ , NEXTCMD) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Sends "#PREVIOUS,&lt;PLAYER&gt;" on each push.
/// </summary>
object PREVIOUS_OnPush_10 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString PREVIOUSCMD;
            PREVIOUSCMD  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 970;
            PREVIOUSCMD  .UpdateValue ( "#PREVIOUS,"  + PLAYER  ) ; 
            __context__.SourceCodeLine = 971;
            SENDNEXTCOMMAND (  __context__ , PREVIOUSCMD) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Sends an absolute volume computed from the current VOLUMEOUT feedback plus 3276 and scaled to
/// 0–100. Each press raises the sent value by about 5 relative to the feedback, not relative to the
/// last value sent.
/// </summary>
object VOLUMEUP_OnPush_11 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString VOLUMECMD;
            ushort I = 0;
            VOLUMECMD  = new CrestronString( InheritedStringEncoding, 50, this );
            CrestronString VOLUMELEVEL;
            VOLUMELEVEL  = new CrestronString( InheritedStringEncoding, 10, this );
            
            
            __context__.SourceCodeLine = 980;
            // The sum is computed as an int, so the comparison can detect a result above 65535. In
            // that case it is clamped to 65535, which scales to 100. For example, VOLUMEOUT 63000
            // gives 66276, which is clamped to 65535, and 65535 / 655 = 100.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (VOLUMEOUT.UshortValue + 3276 > 65535))  ) ) 
                {
                __context__.SourceCodeLine = 982;
                I = (ushort) ( 65535 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 986;
                I = (ushort) ( VOLUMEOUT.UshortValue + 3276 ) ; 
                }
            
            __context__.SourceCodeLine = 989;
            // Integer division by 655 maps 0–65535 to 0–100. For example, VOLUMEOUT 32768 gives
            // 32768 + 3276 = 36044, and 36044 / 655 = 55, so "#VOLUME,<PLAYER>,55" is sent.
            I = (ushort) ( (I / 655) ) ; 
            __context__.SourceCodeLine = 990;
            // The level is at most 100 here, so the cast to short cannot change its printed value.
            // The leading comma in ",{0:d}" lets the result be appended directly after PLAYER.
            MakeString ( VOLUMELEVEL , ",{0:d}", (short)I) ; 
            __context__.SourceCodeLine = 991;
            VOLUMECMD  .UpdateValue ( "#VOLUME,"  + PLAYER  + VOLUMELEVEL  ) ; 
            __context__.SourceCodeLine = 992;
            SENDNEXTCOMMAND (  __context__ , VOLUMECMD) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Mirrors VOLUMEUP downward. It lowers the level by about 5 on the 0–100 scale and floors at 0.
/// </summary>
object VOLUMEDOWN_OnPush_12 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString VOLUMECMD;
            ushort I = 0;
            VOLUMECMD  = new CrestronString( InheritedStringEncoding, 50, this );
            CrestronString VOLUMELEVEL;
            VOLUMELEVEL  = new CrestronString( InheritedStringEncoding, 10, this );
            
            
            __context__.SourceCodeLine = 1001;
            // Values below 3276 would wrap around if subtracted as ushort, so they go straight to
            // 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (VOLUMEOUT.UshortValue < 3276))  ) ) 
                {
                __context__.SourceCodeLine = 1003;
                I = (ushort) ( 0 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1007;
                // For example, VOLUMEOUT 32768 gives 32768 − 3275 = 29493, and 29493 / 655 = 45.
                // VOLUMEOUT 3276 gives 1, which divides to 0.
                I = (ushort) ( VOLUMEOUT.UshortValue - 3275 ) ; 
                }
            
            __context__.SourceCodeLine = 1010;
            I = (ushort) ( (I / 655) ) ; 
            __context__.SourceCodeLine = 1011;
            MakeString ( VOLUMELEVEL , ",{0:d}", (short)I) ; 
            __context__.SourceCodeLine = 1012;
            VOLUMECMD  .UpdateValue ( "#VOLUME,"  + PLAYER  + VOLUMELEVEL  ) ; 
            __context__.SourceCodeLine = 1013;
            SENDNEXTCOMMAND (  __context__ , VOLUMECMD) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Records which element of the PLAYERSW input array was pushed, as reported by
/// GetLastModifiedArrayIndex. It only stores the value; the other PLAYERSW push handler reads
/// ZONEINDEXCONTEXT.
/// </summary>
object PLAYERSW_OnPush_13 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 1019;
            ZONEINDEXCONTEXT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 1020;
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Sends the analog VOLUMEIN level as an absolute volume on the 0–100 scale. Every change of the
/// input produces one command.
/// </summary>
object VOLUMEIN_OnChange_14 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString VOLUMECMD;
            VOLUMECMD  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 1028;
            // For example, 32768 / 655 = 50 gives "#VOLUME,<PLAYER>,50", and 65535 gives 100.
            VOLUMECMD  .UpdateValue ( "#VOLUME,"  + PLAYER  + ","  + Functions.ItoA ( VOLUMEIN.UshortValue / 655 )  ) ; 
            __context__.SourceCodeLine = 1029;
            SENDNEXTCOMMAND (  __context__ , VOLUMECMD) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Formats a signed int as decimal text in a new 50-character string and returns it. For example,
/// −12 gives "-12".
/// </summary>
CrestronString SLITOSTRING ( SplusExecutionContext __context__, int I )
    { 
    CrestronString S;
    S  = new CrestronString( InheritedStringEncoding, 50, this );
    
    
    __context__.SourceCodeLine = 1036;
    MakeString ( S , "{0:d}", I) ; 
    __context__.SourceCodeLine = 1038;
    return ( S ) ; 
    
    }
    
/// <summary>
/// Sends the raw SEEK analog value on every change, followed by the constant 65535, as
/// "#SEEK,&lt;PLAYER&gt;,&lt;value&gt;,65535". No scaling is applied, unlike volume.
/// </summary>
object SEEK_OnChange_15 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString SEEKCMD;
            SEEKCMD  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 1047;
            SEEKCMD  .UpdateValue ( "#SEEK,"  + PLAYER  + ","  + Functions.ItoA ( SEEK.UshortValue )  + ",65535"  ) ; 
            __context__.SourceCodeLine = 1048;
            SENDNEXTCOMMAND (  __context__ , SEEKCMD) ; 
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// While FASTFORWARD is held, sends repeated fast-forward commands with a rising level. It pauses
/// first if playback was running and plays again on release.
/// </summary>
object FASTFORWARD_OnPush_16 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort FFLEVEL = 0;
            ushort ISPLAYINGONENTRY = 0;
            CrestronString FFCOMMAND;
            FFCOMMAND  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 1057;
            FFLEVEL = (ushort) ( 5 ) ; 
            __context__.SourceCodeLine = 1059;
            // Whether playback was running is captured once, on entry. Only that captured value
            // decides whether play is resent afterwards, even if ISPLAYING changes during the
            // loop.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ISPLAYING > 0))  ) ) 
                {
                __context__.SourceCodeLine = 1061;
                ISPLAYINGONENTRY = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1062;
                SENDPAUSE (  __context__ ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1066;
                ISPLAYINGONENTRY = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 1069;
            // The loop re-reads FASTFORWARD on each pass and exits only after it reads 0. Each
            // pass sends one command and then waits on Delay(50), so the pace of commands is set
            // by that delay.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (FASTFORWARD.Value > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 1071;
                FFCOMMAND  .UpdateValue ( "#FASTFORWARD,"  + PLAYER  + ","  + Functions.ItoA ( FFLEVEL )  ) ; 
                __context__.SourceCodeLine = 1072;
                SENDNEXTCOMMAND (  __context__ , FFCOMMAND) ; 
                __context__.SourceCodeLine = 1073;
                Functions.Delay (  50 ) ; 
                __context__.SourceCodeLine = 1074;
                // The level grows by 2 per pass. A hold lasting three passes sends levels 5, 7 and
                // 9.
                FFLEVEL = (ushort) ( (FFLEVEL + 2) ) ; 
                __context__.SourceCodeLine = 1069;
                } 
            
            __context__.SourceCodeLine = 1077;
            // Resumes playback only if it was playing when the button was pressed, so a scan
            // started from pause stays paused.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ISPLAYINGONENTRY > 0))  ) ) 
                {
                __context__.SourceCodeLine = 1079;
                SENDPLAY (  __context__ ) ; 
                }
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Same flow as FASTFORWARD but sends "#REWIND" while REWIND is held. It also starts at level 5,
/// adds 2 each pass, and pauses and resumes around the loop in the same way.
/// </summary>
object REWIND_OnPush_17 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort REWLEVEL = 0;
            ushort ISPLAYINGONENTRY = 0;
            CrestronString REWCOMMAND;
            REWCOMMAND  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 1090;
            REWLEVEL = (ushort) ( 5 ) ; 
            __context__.SourceCodeLine = 1092;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ISPLAYING > 0))  ) ) 
                {
                __context__.SourceCodeLine = 1094;
                ISPLAYINGONENTRY = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1095;
                SENDPAUSE (  __context__ ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1099;
                ISPLAYINGONENTRY = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 1102;
            // Exits only once REWIND reads 0. Each pass is separated by Delay(50).
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (REWIND.Value > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 1104;
                REWCOMMAND  .UpdateValue ( "#REWIND,"  + PLAYER  + ","  + Functions.ItoA ( REWLEVEL )  ) ; 
                __context__.SourceCodeLine = 1105;
                SENDNEXTCOMMAND (  __context__ , REWCOMMAND) ; 
                __context__.SourceCodeLine = 1106;
                Functions.Delay (  50 ) ; 
                __context__.SourceCodeLine = 1107;
                REWLEVEL = (ushort) ( (REWLEVEL + 2) ) ; 
                __context__.SourceCodeLine = 1102;
                } 
            
            __context__.SourceCodeLine = 1110;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ISPLAYINGONENTRY > 0))  ) ) 
                {
                __context__.SourceCodeLine = 1112;
                SENDPLAY (  __context__ ) ; 
                }
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
void BROWSEINTO ( SplusExecutionContext __context__, ushort I )
    { 
    
    __context__.SourceCodeLine = 1119;
    // Raises the block-interaction output before the new browse request is issued.
    BLOCKBROWSEINTERACTION.Value = (ushort) ( 1 ) ; 
    __context__.SourceCodeLine = 1120;
    // A new container always starts at its first page, whatever page the previous level was
    // showing.
    BROWSELISTINDEX = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 1122;
    // The pointer is incremented before writing, so slot 0 keeps the root entry and the first
    // level entered lands in slot 1.
    BROWSESTACKPOINTER = (ushort) ( (BROWSESTACKPOINTER + 1) ) ; 
    __context__.SourceCodeLine = 1123;
    BROWSESTACK [ BROWSESTACKPOINTER ] . ID  .UpdateValue ( INTERNALBROWSELIST [ I ] . ID  ) ; 
    __context__.SourceCodeLine = 1124;
    BROWSESTACK [ BROWSESTACKPOINTER ] . TITLE  .UpdateValue ( INTERNALBROWSELIST [ I ] . TITLE  ) ; 
    __context__.SourceCodeLine = 1127;
    // The parent name shows the title of the container just entered, and BROWSEATHOME is cleared
    // because the stack is no longer at slot 0.
    BROWSEPARENTNAME  .UpdateValue ( BROWSESTACK [ BROWSESTACKPOINTER ] . TITLE  ) ; 
    __context__.SourceCodeLine = 1128;
    BROWSEATHOME.Value = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 1129;
    // The request uses the item's ID with index 0 and the current page size BROWSELISTLENGTH.
    BROWSE (  __context__ , INTERNALBROWSELIST[ I ] . ID, BROWSELISTINDEX, BROWSELISTLENGTH.UshortValue) ; 
    
    }
    
void SELECTITEM ( SplusExecutionContext __context__, ushort I )
    { 
    
    __context__.SourceCodeLine = 1134;
    SELECTEDBROWSEINDEX = I ; 
    __context__.SourceCodeLine = 1135;
    SELECTEDTITLE  .UpdateValue ( INTERNALBROWSELIST [ I ] . TITLE  ) ; 
    __context__.SourceCodeLine = 1136;
    SELECTEDARTURL  .UpdateValue ( INTERNALBROWSELIST [ I ] . URL  ) ; 
    __context__.SourceCodeLine = 1138;
    SELECTEDITEMATTRIBUTEPLAYABLE.Value = INTERNALBROWSELIST[ I ] . ISPLAYABLE ; 
    __context__.SourceCodeLine = 1139;
    SELECTEDITEMATTRIBUTEQUEUEABLE.Value = INTERNALBROWSELIST[ I ] . ISQUEUEABLE ; 
    __context__.SourceCodeLine = 1140;
    SELECTEDITEMATTRIBUTEPLAYLIST.Value = INTERNALBROWSELIST[ I ] . ISPLAYLIST ; 
    __context__.SourceCodeLine = 1141;
    SELECTEDITEMATTRIBUTEFAVOURITE.Value = INTERNALBROWSELIST[ I ] . ISFAVOURITE ; 
    __context__.SourceCodeLine = 1142;
    SELECTEDITEMATTRIBUTEFAVOURITEABLE.Value = INTERNALBROWSELIST[ I ] . ISFAVOURITEABLE ; 
    __context__.SourceCodeLine = 1143;
    SELECTEDITEMATTRIBUTECONTAINER.Value = INTERNALBROWSELIST[ I ] . ISCONTAINER ; 
    __context__.SourceCodeLine = 1145;
    // Play options are shown only after all the attributes above are set, so they describe the
    // newly selected item.
    SHOWPLAYOPTIONS.Value = (ushort) ( 1 ) ; 
    
    }
    
/// <summary>
/// Shows zone options only when the pushed slot, offset by the current page, refers to an existing
/// player.
/// </summary>
object PLAYERSW_OnPush_18 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 1150;
            // The absolute position is ZONEINDEXCONTEXT + ZONESWINDOWPAGE × BROWSELISTLENGTH. For
            // example, slot 3 on page 1 with length 10 gives 13, so options appear only if
            // NOPLAYERS is at least 13.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ZONEINDEXCONTEXT + ZONESWINDOWPAGE * BROWSELISTLENGTH.Value <= NOPLAYERS))  ) ) 
                {
                __context__.SourceCodeLine = 1151;
                SHOWZONEOPTIONS.Value = (ushort) ( 1 ) ; 
                }
            
            
        }
        catch (Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
    
}
}

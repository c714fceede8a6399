/*
 * Turns the text arriving on a TCP connection into updates of the module's state. FunctionMain
 * runs first. It resets the module's counters and flags and fills the browse delay counts. It then
 * connects the client socket and decides whether a fixed zone is preset. After that, the socket
 * receive handler takes one CRLF-terminated line at a time from the receive buffer and hands it to
 * PROCESSINPUT. PROCESSINPUT pulls a command token out of the line and passes the whole line to
 * the matching update routine.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PRIDAVEL_API_V1_5_0
{
    public partial class UserModuleClass_PRIDAVEL_API_V1_5_0 : SplusObject
    {
        /// <summary>
        /// Dispatches one received line by its command token. GETCOMMAND fills COMMAND from
        /// LINETOPROCESS, and a chain of substring tests picks the first token that occurs anywhere
        /// in COMMAND. The chosen handler gets the full line, not just the token. A line whose
        /// token matches none of the tests has no effect. The return value is always 0, and the
        /// socket handler ignores it.
        /// </summary>
        private ushort PROCESSINPUT( SplusExecutionContext __context__, CrestronString LINETOPROCESS )
        {
            CrestronString COMMAND;
            // COMMAND has room for 50 characters and receives only what GETCOMMAND writes into it.
            // The complete text stays in LINETOPROCESS for the handlers.
            COMMAND  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 2252;
            { 
            __context__.SourceCodeLine = 2254;
            GETCOMMAND (  __context__ , LINETOPROCESS, COMMAND ) ; 
            __context__.SourceCodeLine = 2256;
            __context__.SourceCodeLine = 2258;
            // Functions.Find returns the 1-based position of a match or 0, so each test here is a
            // contains check rather than an exact compare. A ~PING line is recognised and then
            // ignored.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~PING" , COMMAND ) != 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 2260;
                }
            
            else 
                { 
                __context__.SourceCodeLine = 2262;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~ZONES" , COMMAND ) != 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2264;
                    __context__.SourceCodeLine = 2265;
                    ZONESUPDATE (  __context__ , LINETOPROCESS) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 2267;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~VOLUME" , COMMAND ) != 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2269;
                        __context__.SourceCodeLine = 2270;
                        VOLUMEUPDATE (  __context__ , LINETOPROCESS) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2272;
                        // A ~PLAYERS line is recognised and ignored, the same way as ~PING.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~PLAYERS" , COMMAND ) != 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2274;
                            }
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 2277;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~BROWSE" , COMMAND ) != 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2279;
                                __context__.SourceCodeLine = 2280;
                                BROWSEUPDATE (  __context__ , LINETOPROCESS) ; 
                                }
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 2282;
                                // ~QUEUECHANGED has to be tested before ~QUEUE, because a
                                // ~QUEUECHANGED command also contains ~QUEUE. With the order
                                // swapped it would be sent to QUEUEUPDATE instead of
                                // QUEUECHANGEDUPDATE.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~QUEUECHANGED" , COMMAND ) != 0 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 2284;
                                    __context__.SourceCodeLine = 2285;
                                    QUEUECHANGEDUPDATE (  __context__ , LINETOPROCESS) ; 
                                    }
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 2287;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~QUEUE" , COMMAND ) != 0 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 2289;
                                        __context__.SourceCodeLine = 2290;
                                        QUEUEUPDATE (  __context__ , LINETOPROCESS) ; 
                                        }
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 2292;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~NEXTTRACK" , COMMAND ) != 0 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 2294;
                                            __context__.SourceCodeLine = 2295;
                                            NEXTTRACKUPDATE (  __context__ , LINETOPROCESS) ; 
                                            }
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 2297;
                                            // ~TRACKPROGRESS must come before the ~TRACK test for
                                            // the same reason, since it contains ~TRACK.
                                            // ~NEXTTRACK does not contain ~TRACK, because its
                                            // tilde sits before NEXT, so it could not be caught by
                                            // the ~TRACK test in either order.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~TRACKPROGRESS" , COMMAND ) != 0 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 2299;
                                                __context__.SourceCodeLine = 2300;
                                                TRACKPROGRESSUPDATE (  __context__ , LINETOPROCESS) ; 
                                                }
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 2302;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~TRACK" , COMMAND ) != 0 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 2304;
                                                    __context__.SourceCodeLine = 2305;
                                                    // After TRACKINFO has handled a track line,
                                                    // SHOWTRACKPROGRESS is driven to 0, so every new
                                                    // track info line leaves the progress flag cleared.
                                                    TRACKINFO (  __context__ , LINETOPROCESS) ; 
                                                    __context__.SourceCodeLine = 2306;
                                                    SHOWTRACKPROGRESS  .Value = (ushort) ( 0 ) ; 
                                                    }
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 2308;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~SEARCHCRITERIA" , COMMAND ) != 0 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 2310;
                                                        __context__.SourceCodeLine = 2311;
                                                        SEARCHCRITERIAUPDATE (  __context__ , LINETOPROCESS) ; 
                                                        }
                                                    
                                                    else 
                                                        { 
                                                        __context__.SourceCodeLine = 2313;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~TRANSPORT" , COMMAND ) != 0 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 2315;
                                                            __context__.SourceCodeLine = 2316;
                                                            TRANSPORTUPDATE (  __context__ , LINETOPROCESS) ; 
                                                            }
                                                        
                                                        else 
                                                            { 
                                                            __context__.SourceCodeLine = 2318;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~MUTE" , COMMAND ) != 0 ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 2320;
                                                                __context__.SourceCodeLine = 2321;
                                                                MUTEUPDATE (  __context__ , LINETOPROCESS) ; 
                                                                }
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 2323;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~PLAYMODE" , COMMAND ) != 0 ))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 2325;
                                                                    __context__.SourceCodeLine = 2326;
                                                                    PLAYMODEUPDATE (  __context__ , LINETOPROCESS) ; 
                                                                    }
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 2328;
                                                                    // ~ERROR is the last test in the chain; a command
                                                                    // that reaches this point without matching is
                                                                    // dropped without any message.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "~ERROR" , COMMAND ) != 0 ))  ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 2330;
                                                                        __context__.SourceCodeLine = 2331;
                                                                        ERRORUPDATE (  __context__ , LINETOPROCESS) ; 
                                                                        }
                                                                    
                                                                    }
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            
            return 0 ;
            }
            
        /// <summary>
        /// Socket receive handler that never returns on its own, because the while loop has no
        /// exit. Each pass blocks in Gather until a complete line is buffered, handles that one
        /// line, and loops. Several lines that arrive together are therefore processed one at a
        /// time, in the order they appear in SocketRxBuf.
        /// </summary>
        private object TCPCLIENT_OnSocketReceive_56 ( Object __Info__ )
        {
        SocketEventInfo __SocketInfo__ = (SocketEventInfo)__Info__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
            CrestronString FULLPACKET;
            // FULLPACKET can hold up to 64000 characters, enough for one gathered line including
            // its \r\n delimiter.
            FULLPACKET  = new CrestronString( InheritedStringEncoding, 64000, this );
            
            
            __context__.SourceCodeLine = 2340;
            while ( Functions.TestForTrue  ( ( 1)  ) ) 
                { 
                __context__.SourceCodeLine = 2341;
                // The try sits inside the loop, so an exception while handling one line only
                // prints a message. The loop then goes on to the next line instead of ending the
                // handler.
                try 
                    { 
                    __context__.SourceCodeLine = 2350;
                    // Gather removes text from SocketRxBuf up to and including the first \r\n and
                    // returns it. If no complete line is buffered yet, it waits.
                    FULLPACKET  .UpdateValue ( Functions.Gather ( "\r\n" , TCPCLIENT .  SocketRxBuf )  ) ; 
                    __context__.SourceCodeLine = 2351;
                    // Left with Length minus 1 drops only the final character, the \n, so the line
                    // passed on still ends in \r. For example, "~PING\r\n" is 7 characters, and
                    // PROCESSINPUT receives the first 6, "~PING\r".
                    PROCESSINPUT (  __context__ , Functions.Left( FULLPACKET, Functions.Length( FULLPACKET ) - 1 )) ; 
                    __context__.SourceCodeLine = 2352;
                    // ProcessLogic yields to the control system so that other pending logic can
                    // run before the loop waits for the next line.
                    Functions.ProcessLogic ( ) ; 
                    } 
                catch (System.Exception __exception) { SimplPlusException __splusException = new SimplPlusException(__exception, this);
                    __context__.SourceCodeLine = 2358;
                    Print( "Error Processing Data from SOCKETRECEIVE tcpClient handler\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 2340;
                } 
            
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SocketInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Startup routine. It resets the module's working state and copies the browse delay setting
    /// into every slot. Then it waits for initialization, opens the client connection and sets the
    /// zone lock from the ZONE parameter. The resets and the delay copy happen before
    /// WaitForInitializationComplete; the connect and the ZONE check come after it.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        // IDX drives the browse delay loop, and STATUS_SOCKET keeps the signed result of the
        // connect call so that a negative error code can be detected.
        ushort IDX = 0;
        short STATUS_SOCKET = 0;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 2388;
            // Every index, counter and flag starts at 0, so browsing, queue and zone handling
            // begin from an empty state. The three values set through .Value,
            // BLOCKBROWSEINTERACTION, SHOWTRACKPROGRESS and SHOWZONEOPTIONS, are driven to 0 as
            // well.
            RECEIVINGDATA = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2389;
            BROWSELISTINDEX = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2390;
            BROWSESTACKPOINTER = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2391;
            QUEUELISTINDEX = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2392;
            BLOCKBROWSEINTERACTION  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2393;
            TOTALZONES = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2394;
            SHOWTRACKPROGRESS  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2395;
            SHOWZONEOPTIONS  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2396;
            ISPLAYING = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2397;
            ZONESWINDOWPAGE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2400;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)32; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // Copies the BROWSEDELAY value into BROWSEDELAYCOUNT entries 1 through 32. With a step
            // of 1, the condition reduces to IDX lying between 1 and 32, so the body runs 32 times
            // and stops once IDX reaches 33.
            for ( IDX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IDX  >= __FN_FORSTART_VAL__1) && (IDX  <= __FN_FOREND_VAL__1) ) : ( (IDX  <= __FN_FORSTART_VAL__1) && (IDX  >= __FN_FOREND_VAL__1) ) ; IDX  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 2402;
                BROWSEDELAYCOUNT [ IDX ]  = BROWSEDELAY  .Value ; 
                __context__.SourceCodeLine = 2400;
                }
            
            __context__.SourceCodeLine = 2405;
            // Nothing after this call runs until the module has finished initializing, so the
            // socket is opened only after that point.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 2406;
            // The last argument, 1, asks the socket to reconnect by itself if the connection is
            // lost. A negative return means the connect request failed. In that case the error is
            // only printed, with HOST and PORT, and no further attempt is made here.
            STATUS_SOCKET = (short) ( Functions.SocketConnectClient( TCPCLIENT , HOST , PORT  .Value, 1) ) ; 
            __context__.SourceCodeLine = 2408;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS_SOCKET < 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 2409;
                Print( "Error connecting socket to address {0} on port  {1:d}", HOST, (short)PORT  .Value) ; 
                }
            
            __context__.SourceCodeLine = 2412;
            // A non-empty ZONE fixes the player: PLAYER takes the value of ZONE, PLAYERCONTEXT
            // copies PLAYER, and ZONELOCKED becomes 1.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( ZONE ) != 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2414;
                PLAYER  .UpdateValue ( ZONE  ) ; 
                __context__.SourceCodeLine = 2415;
                PLAYERCONTEXT  .UpdateValue ( PLAYER  ) ; 
                __context__.SourceCodeLine = 2416;
                ZONELOCKED = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 2420;
                // When ZONE is empty, ZONELOCKED is 0 and PLAYER and PLAYERCONTEXT are not touched
                // by this routine.
                ZONELOCKED = (ushort) ( 0 ) ; 
                }
            
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            
        }
        
    }
}

/*
 * Handles the touch-panel button and slider events for a browse list, a zones window and a play
 * queue, plus the option pop-ups that act on the item chosen from them. Browse navigation keeps a
 * stack of levels (BROWSESTACK and BROWSESTACKPOINTER), a page offset (BROWSELISTINDEX) and a page
 * size (BROWSELISTLENGTH). Each move updates those shared fields and then calls BROWSE with the
 * current level's ID, offset and page size. Queue paging does the same with QUEUELISTINDEX and
 * QUERYQUEUE. A row press on a container that is also playable is timed by a shared per-row
 * countdown (BROWSEDELAYCOUNT), which the push handler sets and the release handler reads. The
 * option buttons each call one action and then clear the flag that shows their pop-up.
 */
using System;
using Crestron.SimplSharp;
using Crestron.SimplSharp.Reflection;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_PRIDAVEL_API_V1_5_0
{
    public partial class UserModuleClass_PRIDAVEL_API_V1_5_0 : SplusObject
    {
        private object BROWSESW_OnPush_19 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            // Every handler here has the same frame: errors go to ObjectCatchHandler, and
            // ObjectFinallyHandler always runs with the same event args, whether the body returns
            // early or throws.
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                ushort I = 0;
                __context__.SourceCodeLine = 1159;
                I = (ushort)( Functions.GetLastModifiedArrayIndex( __eArgs__ ) ) ; 
                __context__.SourceCodeLine = 1161;
                // Clearing the counter first means that a later release only opens the row when
                // this press started a hold countdown that did not run out. Any other press leaves
                // it at 0, so BROWSESW_OnRelease_20 does nothing.
                BROWSEDELAYCOUNT [ I ]  = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1164;
                // Presses on rows past the number of items now listed are ignored. The counter has
                // already been cleared above.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I <= NOITEMSINBROWSELIST ) ))  ) 
                    {
                    __context__.SourceCodeLine = 1166;
                    __context__.SourceCodeLine = 1169;
                    // Items that are both containers and playable are the only ones that get the
                    // press-and-hold treatment.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( INTERNALBROWSELIST[ I ] . ISCONTAINER > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( INTERNALBROWSELIST[ I ] . ISPLAYABLE > 0 ) ) ) ))  ) 
                        {
                        __context__.SourceCodeLine = 1171;
                        __context__.SourceCodeLine = 1174;
                        // Arms the countdown. For example, with BROWSEDELAY at 50 the loop below
                        // runs at most 50 passes of Functions.Delay(1) while the button stays
                        // down.
                        BROWSEDELAYCOUNT [ I ]  = BROWSEDELAY .Value ; 
                        __context__.SourceCodeLine = 1175;
                        // Ends when the countdown reaches 0 or when the row's button is released.
                        // BROWSEDELAYCOUNT[I] keeps whatever is left, so the release handler can
                        // tell a short press from a hold.
                        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( BROWSEDELAYCOUNT[ I ] > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( BROWSESW[ I ] .Value > 0 ) ) ) ))  ) 
                            { 
                            __context__.SourceCodeLine = 1177;
                            // The counter goes down before the delay, so it reaches 0 right after
                            // the last full wait. If BROWSEDELAY is 0, the loop never runs.
                            BROWSEDELAYCOUNT [ I ]  = (ushort) ( (BROWSEDELAYCOUNT[ I ] - 1) ) ; 
                            __context__.SourceCodeLine = 1178;
                            Functions.Delay (  1 ) ; 
                            __context__.SourceCodeLine = 1175;
                            } 
                            
                        __context__.SourceCodeLine = 1180;
                        // A button still down here means the countdown ran out, which counts as a
                        // hold, so the item is selected. If the button was released early, this is
                        // skipped and the release handler opens the item.
                        if ( Functions.TestForTrue  ( ( BROWSESW[ I ] .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 1184;
                            __context__.SourceCodeLine = 1186;
                            SELECTITEM ( __context__ , I) ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1193;
                        __context__.SourceCodeLine = 1195;
                        // Single-purpose items: containers are opened at once on push, and
                        // anything else is selected at once. No hold timing is applied.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( INTERNALBROWSELIST[ I ] . ISCONTAINER > 0 ) ))  ) 
                            {
                            __context__.SourceCodeLine = 1197;
                            __context__.SourceCodeLine = 1199;
                            BROWSEINTO ( __context__ , I) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1203;
                            __context__.SourceCodeLine = 1205;
                            SELECTITEM ( __context__ , I) ; 
                            } 
                        
                        }
                    
                    } 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Second half of the press-and-hold test from BROWSESW_OnPush_19. It opens a
        /// container-and-playable row only when it is released before the countdown ran out.
        /// </summary>
        private object BROWSESW_OnRelease_20 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                ushort I = 0;
                __context__.SourceCodeLine = 1215;
                // Same 1-based row index and list-size check as the push handler, so presses on
                // empty rows do nothing here too.
                I = (ushort)( Functions.GetLastModifiedArrayIndex( __eArgs__ ) ) ; 
                __context__.SourceCodeLine = 1216;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I <= NOITEMSINBROWSELIST ) ))  ) 
                    {
                    __context__.SourceCodeLine = 1220;
                    // Only container-and-playable rows matter here. For other rows the push
                    // handler already acted, and BROWSEDELAYCOUNT[I] is 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( INTERNALBROWSELIST[ I ] . ISCONTAINER > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( INTERNALBROWSELIST[ I ] . ISPLAYABLE > 0 ) ) ) ))  ) 
                        {
                        __context__.SourceCodeLine = 1222;
                        // A count above 0 means the release ended the hold loop before it
                        // finished. For example, with BROWSEDELAY 50, a release after 20 passes
                        // leaves 30, so the row is opened. A full hold leaves 0, and the row was
                        // selected instead.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( BROWSEDELAYCOUNT[ I ] > 0 ) ))  ) 
                            {
                            __context__.SourceCodeLine = 1225;
                            BROWSEINTO ( __context__ , I) ; 
                            } 
                        
                        } 
                    
                    } 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Steps up one browse level and re-requests page 0 of that level. When already at the top,
        /// it reloads the top level.
        /// </summary>
        private object BROWSEBACK_OnPush_21 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1234;
                // Raised before the new browse request is made. Nothing in these handlers clears
                // it.
                BLOCKBROWSEINTERACTION.Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1235;
                // Written as "pointer minus one is not negative", which is true when
                // BROWSESTACKPOINTER is 1 or more. For example, 2 becomes 1 and 1 becomes 0.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (BROWSESTACKPOINTER - 1) >= 0 ) ))  ) 
                    {
                    __context__.SourceCodeLine = 1237;
                    BROWSESTACKPOINTER = (ushort) ( (BROWSESTACKPOINTER - 1) ) ; 
                    __context__.SourceCodeLine = 1238;
                    BROWSELISTINDEX = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1239;
                    // The title stored for the level now on top becomes the displayed parent name.
                    BROWSEPARENTNAME  .UpdateValue ( BROWSESTACK [ BROWSESTACKPOINTER ] . TITLE  ) ; 
                    __context__.SourceCodeLine = 1240;
                    // Reaching stack entry 0 marks the list as being at home. Any deeper entry
                    // clears that flag.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( BROWSESTACKPOINTER == 0 ) ))  ) 
                        {
                        __context__.SourceCodeLine = 1242;
                        BROWSEATHOME.Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1246;
                        BROWSEATHOME.Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1248;
                    // Requests the first page of the level now on top, using its stored ID and the
                    // current page size.
                    BROWSE ( __context__ , BROWSESTACK[ BROWSESTACKPOINTER ] . ID , BROWSELISTINDEX , BROWSELISTLENGTH .Value) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1252;
                    // Already at entry 0: the offset is reset, the parent name is cleared and home
                    // is flagged. Then entry 0 is browsed again, so a Back at home still refreshes
                    // the list.
                    BROWSELISTINDEX = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1253;
                    BROWSEPARENTNAME  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 1254;
                    BROWSEATHOME.Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1255;
                    BROWSE ( __context__ , BROWSESTACK[ BROWSESTACKPOINTER ] . ID , BROWSELISTINDEX , BROWSELISTLENGTH .Value) ; 
                    }
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Jumps straight to stack entry 0 and page 0, whatever the current depth.
        /// </summary>
        private object BROWSEHOME_OnPush_22 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1261;
                BLOCKBROWSEINTERACTION.Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1262;
                // Resetting the pointer drops every deeper level at once. Those entries are not
                // cleared, but BROWSEBACK and the page handlers only read entries up to the
                // pointer.
                BROWSESTACKPOINTER = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1263;
                BROWSELISTINDEX = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1264;
                BROWSEPARENTNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1265;
                BROWSEATHOME.Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1266;
                // Passes BROWSEPARENTNAME, just set to "", as the ID argument instead of
                // BROWSESTACK[0].ID.
                BROWSE ( __context__ , BROWSEPARENTNAME , BROWSELISTINDEX , BROWSELISTLENGTH .Value) ; 
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Copies one page of zone names from INTERNALZONESLIST into the 1-based PLAYERLIST
        /// outputs. The page is chosen by ZONESWINDOWPAGE, and it uses the browse page size as the
        /// window size.
        /// </summary>
        private void UPDATEZONESWINDOW ( SplusExecutionContext __context__ ) 
            { 
            ushort X = 0;
            
            
            __context__.SourceCodeLine = 1276;
            // The loop bound is taken once, so the window size is fixed for the whole copy.
            ushort __FN_FOREND_VAL__1 = BROWSELISTLENGTH .Value; 
            ushort __FN_FORSTEP_VAL__1 = (ushort)1; 
            // With a step of 1, only the X <= BROWSELISTLENGTH test can end the loop, because X >=
            // 0 always holds for a ushort. It runs from 1 to the page size, and not at all if the
            // size is 0.
            for ( X  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( ( X >= 0 ) && ( X <= __FN_FOREND_VAL__1 ) ) : ( ( X <= 0 ) && ( X >= __FN_FOREND_VAL__1 ) ) ; X  = (ushort) ( X + __FN_FORSTEP_VAL__1 ) ) 
                { 
                __context__.SourceCodeLine = 1278;
                // Source position is page times page size plus the row. For example, page 1 with
                // size 4 fills rows 1 to 4 from INTERNALZONESLIST entries 5 to 8.
                PLAYERLIST [ X]  .UpdateValue ( INTERNALZONESLIST [ (ZONESWINDOWPAGE * BROWSELISTLENGTH .Value) + X ]  ) ; 
                __context__.SourceCodeLine = 1276;
                } 
            
            
            }
            
        /// <summary>
        /// Moves the zones window back one page, stopping at page 0, and redraws it either way.
        /// </summary>
        private object ZONEPAGEUP_OnPush_23 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1304;
                // At page 0 the page is left as it is, but the window is still redrawn below.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ZONESWINDOWPAGE > 0 ) ))  ) 
                    {
                    __context__.SourceCodeLine = 1306;
                    ZONESWINDOWPAGE = (ushort) ( (ZONESWINDOWPAGE - 1) ) ; 
                    }
                
                __context__.SourceCodeLine = 1308;
                UPDATEZONESWINDOW (  __context__  ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Moves the zones window forward one page and redraws it.
        /// </summary>
        private object ZONEPAGEDOWN_OnPush_24 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1313;
                // The upper limit is NOPLAYERS divided by the page size, using integer division.
                // For example, 10 players with a size of 4 allows pages 0, 1 and 2, and page 2
                // shows entries 9 to 12. The page size must not be 0 here.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ZONESWINDOWPAGE < (NOPLAYERS / BROWSELISTLENGTH .Value) ) ))  ) 
                    {
                    __context__.SourceCodeLine = 1315;
                    ZONESWINDOWPAGE = (ushort) ( (ZONESWINDOWPAGE + 1) ) ; 
                    }
                
                __context__.SourceCodeLine = 1317;
                UPDATEZONESWINDOW (  __context__  ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Moves the browse list back one page within the current level.
        /// </summary>
        private object BROWSEPAGEUP_OnPush_25 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1342;
                // The difference is worked out as a signed int, so it can go below 0. For example,
                // with a page size of 8, offset 16 moves to 8 and offset 8 moves to 0. Offset 0 or
                // 4 does nothing, and no request is sent.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (BROWSELISTINDEX - BROWSELISTLENGTH .Value) >= 0 ) ))  ) 
                    {
                    __context__.SourceCodeLine = 1344;
                    BLOCKBROWSEINTERACTION.Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1345;
                    BROWSELISTINDEX = (ushort) ( (BROWSELISTINDEX - BROWSELISTLENGTH .Value) ) ; 
                    __context__.SourceCodeLine = 1346;
                    // Re-requests the current stack level at the new offset. Interaction is
                    // blocked only when a request is actually made.
                    BROWSE ( __context__ , BROWSESTACK[ BROWSESTACKPOINTER ] . ID , BROWSELISTINDEX , BROWSELISTLENGTH .Value) ; 
                    } 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Moves the browse list forward one page within the current level.
        /// </summary>
        private object BROWSEPAGEDOWN_OnPush_26 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1352;
                // Only moves when the next page would start before TOTALBROWSEITEMS. For example,
                // with a page size of 8 and 20 items, offset 0 goes to 8 and then to 16. Offset 16
                // stops, because 24 is not below 20.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (BROWSELISTINDEX + BROWSELISTLENGTH .Value) < TOTALBROWSEITEMS ) ))  ) 
                    {
                    __context__.SourceCodeLine = 1354;
                    BLOCKBROWSEINTERACTION.Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1355;
                    BROWSELISTINDEX = (ushort) ( (BROWSELISTINDEX + BROWSELISTLENGTH .Value) ) ; 
                    __context__.SourceCodeLine = 1356;
                    BROWSE ( __context__ , BROWSESTACK[ BROWSESTACKPOINTER ] . ID , BROWSELISTINDEX , BROWSELISTLENGTH .Value) ; 
                    } 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Maps the 0 to 65535 seek slider onto a starting item offset and browses there. Unlike
        /// paging, it does not set BLOCKBROWSEINTERACTION.
        /// </summary>
        private object BROWSESEEK_OnChange_27 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                ushort SEEKPOS = 0;
                __context__.SourceCodeLine = 1364;
                // With no items the handler returns at once, which also keeps the division below
                // from dividing by zero.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALBROWSEITEMS == 0))  ) ) 
                    { 
                    return this; 
                    } 
                
                // Divides the slider by the number of slider units per item, using integer steps.
                // For example, with 200 items there are 65535 / 200 = 327 units per item, so a
                // slider at 32768 gives 32768 / 327 = 100.
                SEEKPOS = (ushort)( (BROWSESEEK  .UshortValue / (65535 / TOTALBROWSEITEMS)) ) ; 
                __context__.SourceCodeLine = 1365;
                BROWSELISTINDEX = SEEKPOS ; 
                __context__.SourceCodeLine = 1366;
                // The offset is used as computed. It is not aligned to a page boundary, so a seek
                // can start a page on any item.
                BROWSE ( __context__ , BROWSESTACK[ BROWSESTACKPOINTER ] . ID , BROWSELISTINDEX , BROWSELISTLENGTH .Value) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Moves the queue view back one page and requests that page with QUERYQUEUE. Unlike browse
        /// paging, it sets no blocking flag.
        /// </summary>
        private object QUEUEPAGEUP_OnPush_28 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1373;
                // Same signed check as browse paging. For example, with a page size of 5, offset
                // 10 moves to 5, while offset 3 stays put.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (QUEUELISTINDEX - QUEUELISTLENGTH .Value) >= 0 ) ))  ) 
                    {
                    __context__.SourceCodeLine = 1375;
                    QUEUELISTINDEX = (ushort) ( (QUEUELISTINDEX - QUEUELISTLENGTH. Value) ) ; 
                    __context__.SourceCodeLine = 1376;
                    QUERYQUEUE ( __context__ , QUEUELISTINDEX , QUEUELISTLENGTH .Value) ; 
                    } 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Moves the queue view forward one page while the new offset is still below
        /// TOTALQUEUEITEMS.
        /// </summary>
        private object QUEUEPAGEDOWN_OnPush_29 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1382;
                // For example, with a page size of 5 and 12 queued items, offset 0 goes to 5 and
                // then to 10. Offset 10 stops, because 15 is not below 12.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (QUEUELISTINDEX + QUEUELISTLENGTH .Value) < TOTALQUEUEITEMS ) ))  ) 
                    {
                    __context__.SourceCodeLine = 1384;
                    QUEUELISTINDEX = (ushort) ( (QUEUELISTINDEX + QUEUELISTLENGTH .Value) ) ; 
                    __context__.SourceCodeLine = 1385;
                    QUERYQUEUE ( __context__ , QUEUELISTINDEX , QUEUELISTLENGTH .Value) ; 
                    } 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Closes the play-options pop-up without doing anything else.
        /// </summary>
        private object PLAYOPTIONSHIDE_OnPush_30 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1391;
                SHOWPLAYOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Each play-options button below works the same way: it runs its action first and then
        /// clears SHOWPLAYOPTIONS, so the pop-up stays up while the action runs.
        /// </summary>
        private object PLAYOPTIONSPLAYNOW_OnPush_31 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1396;
                // PLAYNOW takes no item argument, so it works on whatever state it reads itself.
                PLAYNOW (  __context__  ) ; 
                __context__.SourceCodeLine = 1397;
                SHOWPLAYOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        private object PLAYOPTIONSPLAYNEXT_OnPush_32 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1402;
                PLAYNEXT (  __context__  ) ; 
                __context__.SourceCodeLine = 1403;
                SHOWPLAYOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        private object PLAYOPTIONSREPLACEQUEUE_OnPush_33 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1408;
                REPLACEQUEUE (  __context__  ) ; 
                __context__.SourceCodeLine = 1409;
                SHOWPLAYOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        private object PLAYOPTIONSADDTOQUEUE_OnPush_34 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1414;
                ADDTOQUEUE (  __context__  ) ; 
                __context__.SourceCodeLine = 1415;
                SHOWPLAYOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        private object PLAYOPTIONSADDTOFAVOURITES_OnPush_35 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1420;
                ADDTOFAV (  __context__  ) ; 
                __context__.SourceCodeLine = 1421;
                SHOWPLAYOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        private object PLAYOPTIONSDELETEFAVOURITE_OnPush_36 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1426;
                DELETEFAV (  __context__  ) ; 
                __context__.SourceCodeLine = 1427;
                SHOWPLAYOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Deleting a playlist changes the list being shown, so the current level is browsed again
        /// afterwards.
        /// </summary>
        private object PLAYOPTIONSDELETEPLAYLIST_OnPush_37 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1433;
                DELETEPLAYLIST (  __context__  ) ; 
                __context__.SourceCodeLine = 1434;
                SHOWPLAYOPTIONS.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1435;
                // Re-browses the same stack level and offset, so the user stays on the same page
                // after the deletion.
                BROWSE ( __context__ , BROWSESTACK[ BROWSESTACKPOINTER ] . ID , BROWSELISTINDEX , BROWSELISTLENGTH .Value) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Like the delete handler, a rename is followed by re-browsing the same level and offset
        /// so the list shows the new state.
        /// </summary>
        private object PLAYOPTIONSRENAMEPLAYLIST_OnPush_38 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1441;
                RENAMEPLAYLIST (  __context__  ) ; 
                __context__.SourceCodeLine = 1442;
                SHOWPLAYOPTIONS.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1443;
                BROWSE ( __context__ , BROWSESTACK[ BROWSESTACKPOINTER ] . ID , BROWSELISTINDEX , BROWSELISTLENGTH .Value) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Closes the queue-options pop-up without acting on the selected queue item.
        /// </summary>
        private object QUEUEOPTIONSCANCEL_OnPush_39 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1449;
                SHOWQUEUEOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// The queue-options buttons below each call an action that takes no arguments and then
        /// clear SHOWQUEUEOPTIONS. None of them change SELECTEDQUEUEINDEX.
        /// </summary>
        private object QUEUEOPTIONSPLAY_OnPush_40 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1454;
                PLAYSELECTEDQUEUEITEM (  __context__  ) ; 
                __context__.SourceCodeLine = 1455;
                SHOWQUEUEOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        private object QUEUEOPTIONSUP_OnPush_41 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1460;
                MOVESELECTEDQUEUEITEMUP (  __context__  ) ; 
                __context__.SourceCodeLine = 1461;
                SHOWQUEUEOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        private object QUEUEOPTIONSDOWN_OnPush_42 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1466;
                MOVESELECTEDQUEUEITEMDOWN (  __context__  ) ; 
                __context__.SourceCodeLine = 1467;
                SHOWQUEUEOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        private object QUEUEOPTIONSDELETE_OnPush_43 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                __context__.SourceCodeLine = 1472;
                REMOVESELECTEDQUEUEITEM (  __context__  ) ; 
                __context__.SourceCodeLine = 1473;
                SHOWQUEUEOPTIONS.Value = (ushort) ( 0 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Records which queue entry a row press refers to and opens the queue-options pop-up.
        /// </summary>
        private object QUEUESW_OnPush_44 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                ushort I = 0;
                __context__.SourceCodeLine = 1482;
                I = (ushort)( Functions.GetLastModifiedArrayIndex( __eArgs__ ) ) ; 
                __context__.SourceCodeLine = 1483;
                
                __context__.SourceCodeLine = 1486;
                // Converts the 1-based row into an absolute queue position using the 0-based page
                // offset. For example, row 3 on a page starting at offset 10 gives 12, and row 1
                // on the first page gives 0. It is not checked against TOTALQUEUEITEMS.
                SELECTEDQUEUEINDEX = (ushort) ( ((I + QUEUELISTINDEX) - 1) ) ; 
                __context__.SourceCodeLine = 1487;
                // Only the pop-up flag is raised here. The chosen action runs when one of the
                // QUEUEOPTIONS buttons is pressed.
                SHOWQUEUEOPTIONS.Value = (ushort) ( 1 ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

        /// <summary>
        /// Builds a clear-queue command for the current PLAYER and hands it to SENDNEXTCOMMAND.
        /// </summary>
        private object CLEARQUEUE_OnPush_45 (object __EventInfo__)
        {
            SignalEventArgs __eArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eArgs__);
                 
                 
                CrestronString CLEARCMD;
                // A local string with room for 50 characters, which holds the command prefix plus
                // the player value.
                CLEARCMD  = new CrestronString( InheritedStringEncoding, 50, this );
                
                __context__.SourceCodeLine = 1494;
                // The command text is the literal "#CLEARQUEUE," followed directly by PLAYER, with
                // nothing added after it.
                CLEARCMD  .UpdateValue ( "#CLEARQUEUE," + PLAYER  ) ; 
                __context__.SourceCodeLine = 1495;
                // Track progress is hidden before the command is queued, without waiting for any
                // reply.
                SHOWTRACKPROGRESS.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1496;
                SENDNEXTCOMMAND (  __context__ , CLEARCMD ) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eArgs__); }
            return this;
        }

    }
}

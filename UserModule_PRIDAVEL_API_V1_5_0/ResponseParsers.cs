/*
 * Parses response parameter strings into module outputs and internal state for browse lists, the
 * play queue, next track, transport, mute, play mode, track progress and search criteria. Each
 * handler takes fields from PARAS in a fixed order with GETNEXTPARAMETER, so the order of the
 * reads is what gives each field its meaning. Most handlers first read a UDN and act only when it
 * equals PLAYER; the queue handlers also accept COORDINATOR. The list handlers read records until
 * GETNEXTPARAMETER returns nonzero, then blank every remaining slot up to the configured list
 * length. The browse handler and ERRORUPDATE both clear BLOCKBROWSEINTERACTION, and
 * QUEUECHANGEDUPDATE may reset the shared QUEUELISTINDEX before it calls QUERYQUEUE.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PRIDAVEL_API_V1_5_0
{
    public partial class UserModuleClass_PRIDAVEL_API_V1_5_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        
        /// <summary>
        /// Fills the browse page from one response. The first three fields are an ID for the
        /// current browse stack level, the total item count and one further number. Every later
        /// field is a whole item record whose sub-fields are split out of STR into TITLE or CLASS
        /// in this order: ID, title, artist, URL, class, RES. Items fill slots from 1 upward. Slots
        /// after the last item, up to BROWSELISTLENGTH, are blanked, and browse interaction is
        /// released at the end.
        /// </summary>
        private void BROWSEUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
            { 
            // Holds the result of reading each item record. The item loop stops at the first
            // nonzero result.
            ushort RES = 0;
            
            // STR first carries the header fields and later one whole item record at a time. TITLE
            // then receives each sub-field split out of that record.
            CrestronString STR;
            STR  = new CrestronString( InheritedStringEncoding, 5000, this );
            CrestronString TITLE;
            TITLE  = new CrestronString( InheritedStringEncoding, 5000, this );
            // Gets only the class sub-field, which is searched for flag keywords rather than
            // shown.
            CrestronString CLASS;
            CLASS  = new CrestronString( InheritedStringEncoding, 200, this );
            // 1-based slot index. After the item loop it is one past the last filled slot.
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 1824;
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( STR ) ) ; 
            __context__.SourceCodeLine = 1825;
            // The ID is stored on whichever stack entry BROWSESTACKPOINTER selects at the moment
            // the response is parsed.
            BROWSESTACK [ BROWSESTACKPOINTER] . ID  .UpdateValue ( STR  ) ; 
            __context__.SourceCodeLine = 1827;
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( STR ) ) ; 
            __context__.SourceCodeLine = 1828;
            // The total is kept for the scroll calculation below and is also published on
            // BROWSERESPONSELENGTH.
            TOTALBROWSEITEMS = (ushort) ( Functions.Atoi( STR ) ) ; 
            __context__.SourceCodeLine = 1829;
            BROWSERESPONSELENGTH  .Value = TOTALBROWSEITEMS ; 
            __context__.SourceCodeLine = 1831;
            // This read moves past the third header field so the loop below starts at the first
            // item record. The number is converted, but its value is not stored.
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( STR ) ) ; 
            __context__.SourceCodeLine = 1832;
            Functions.Atoi( STR ) ; 
            __context__.SourceCodeLine = 1834;
            // A total of zero would divide by zero in the scroll formula, so an empty result puts
            // the scroll position at 0 instead.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALBROWSEITEMS == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1835;
                BROWSESCROLLPOS  .Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1839;
                // Maps the list index onto 65535..0 in integer arithmetic. For example, index 0
                // gives 65535. Index 10 of 40 items gives 10*65535/40 = 16383, so the result is
                // 65535 - 16383 = 49152.
                BROWSESCROLLPOS  .Value = (ushort) ( (65535 - (BROWSELISTINDEX * 65535 / TOTALBROWSEITEMS)) ) ; 
                } 
            
            __context__.SourceCodeLine = 1842;
            I = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1844;
            do 
                { 
                __context__.SourceCodeLine = 1846;
                RES = GETNEXTPARAMETER( __context__ , ( PARAS ) , ( STR ) ) ; 
                __context__.SourceCodeLine = 1848;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RES == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1850;
                    __context__.SourceCodeLine = 1853;
                    // The first sub-field is the item ID. It is kept only in the internal list.
                    GETNEXTPARAMETER ( __context__ , ( STR ) , ( TITLE ) ) ; 
                    __context__.SourceCodeLine = 1854;
                    INTERNALBROWSELIST [ I] . ID  .UpdateValue ( TITLE  ) ; 
                    __context__.SourceCodeLine = 1858;
                    GETNEXTPARAMETER ( __context__ , ( STR ) , ( TITLE ) ) ; 
                    __context__.SourceCodeLine = 1859;
                    // Titles longer than MAXBROWSEITEMLENGTH are cut and "..." is added. With a
                    // limit of 20, a 30-character title becomes its first 20 characters plus
                    // "...", 23 in all. The internal TITLE gets the same shortened text, so the
                    // full title is not kept.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Length( TITLE ) > MAXBROWSEITEMLENGTH  .Value)))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1861;
                        BROWSELIST [ I]  .UpdateValue ( Functions.Left( TITLE ,  MAXBROWSEITEMLENGTH  .Value ) + "..."  ) ; 
                        __context__.SourceCodeLine = 1862;
                        INTERNALBROWSELIST [ I] . TITLE  .UpdateValue ( Functions.Left( TITLE ,  MAXBROWSEITEMLENGTH  .Value ) + "..."  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1866;
                        BROWSELIST [ I]  .UpdateValue ( TITLE  ) ; 
                        __context__.SourceCodeLine = 1867;
                        INTERNALBROWSELIST [ I] . TITLE  .UpdateValue ( TITLE  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1872;
                    // The third sub-field is the artist and is published unchanged.
                    GETNEXTPARAMETER ( __context__ , ( STR ) , ( TITLE ) ) ; 
                    __context__.SourceCodeLine = 1873;
                    BROWSEARTISTLIST [ I]  .UpdateValue ( TITLE  ) ; 
                    __context__.SourceCodeLine = 1877;
                    // The raw URL is always kept internally, including the literal text "null".
                    GETNEXTPARAMETER ( __context__ , ( STR ) , ( TITLE ) ) ; 
                    __context__.SourceCodeLine = 1879;
                    INTERNALBROWSELIST [ I] . URL  .UpdateValue ( TITLE  ) ; 
                    __context__.SourceCodeLine = 1880;
                    // A "null" or empty URL sends "\r\n" to BROWSEURL instead. This is the same
                    // value the clearing loop writes for blank slots.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt (TITLE == "null" ))  ) || Functions.TestForTrue  ( ( Functions.BoolToInt (TITLE == ""))  )))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1882;
                        BROWSEURL [ I]  .UpdateValue ( "\r\n"  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1886;
                        BROWSEURL [ I]  .UpdateValue ( TITLE  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1892;
                    // The class string is limited to 200 characters. Each flag below is set to 1
                    // or 0 by a substring search, so every filled slot overwrites the flags left
                    // from the previous page.
                    GETNEXTPARAMETER ( __context__ , ( STR ) , ( CLASS ) ) ; 
                    __context__.SourceCodeLine = 1893;
                    __context__.SourceCodeLine = 1895;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "CONTAINER" , CLASS ) > 0)))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1897;
                        __context__.SourceCodeLine = 1898;
                        INTERNALBROWSELIST [ I] . ISCONTAINER = 1 ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1902;
                        __context__.SourceCodeLine = 1903;
                        INTERNALBROWSELIST [ I] . ISCONTAINER = 0 ; 
                        } 
                    
                    __context__.SourceCodeLine = 1907;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "PLAYABLE" , CLASS ) > 0)))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1909;
                        __context__.SourceCodeLine = 1910;
                        INTERNALBROWSELIST [ I] . ISPLAYABLE = 1 ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1914;
                        __context__.SourceCodeLine = 1915;
                        INTERNALBROWSELIST [ I] . ISPLAYABLE = 0 ; 
                        } 
                    
                    __context__.SourceCodeLine = 1919;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "QUEUEABLE" , CLASS ) > 0)))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1921;
                        __context__.SourceCodeLine = 1922;
                        INTERNALBROWSELIST [ I] . ISQUEUEABLE = 1 ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1926;
                        __context__.SourceCodeLine = 1927;
                        INTERNALBROWSELIST [ I] . ISQUEUEABLE = 0 ; 
                        } 
                    
                    __context__.SourceCodeLine = 1931;
                    // "FAVOURITE" is also a substring of "FAVOURITEABLE", so it must be found
                    // without "FAVOURITEABLE" being present. For example, a class of "CONTAINER
                    // FAVOURITEABLE" gives ISFAVOURITE 0 and ISFAVOURITEABLE 1. A class holding
                    // both words also gives ISFAVOURITE 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "FAVOURITE" , CLASS ) > 0)))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "FAVOURITEABLE" , CLASS ) == 0)))  )))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1933;
                        __context__.SourceCodeLine = 1934;
                        INTERNALBROWSELIST [ I] . ISFAVOURITE = 1 ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1938;
                        __context__.SourceCodeLine = 1939;
                        INTERNALBROWSELIST [ I] . ISFAVOURITE = 0 ; 
                        } 
                    
                    __context__.SourceCodeLine = 1943;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "FAVOURITEABLE" , CLASS ) > 0)))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1945;
                        __context__.SourceCodeLine = 1946;
                        INTERNALBROWSELIST [ I] . ISFAVOURITEABLE = 1 ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1950;
                        __context__.SourceCodeLine = 1951;
                        INTERNALBROWSELIST [ I] . ISFAVOURITEABLE = 0 ; 
                        } 
                    
                    __context__.SourceCodeLine = 1955;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "PLAYLIST" , CLASS ) > 0)))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1957;
                        __context__.SourceCodeLine = 1958;
                        INTERNALBROWSELIST [ I] . ISPLAYLIST = 1 ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1962;
                        __context__.SourceCodeLine = 1963;
                        INTERNALBROWSELIST [ I] . ISPLAYLIST = 0 ; 
                        } 
                    
                    __context__.SourceCodeLine = 1967;
                    // The last sub-field of the record is stored as the entry's RES text.
                    GETNEXTPARAMETER ( __context__ , ( STR ) , ( TITLE ) ) ; 
                    __context__.SourceCodeLine = 1968;
                    INTERNALBROWSELIST [ I] . RES  .UpdateValue ( TITLE  ) ; 
                    __context__.SourceCodeLine = 1971;
                    I = (ushort) ( (I + 1) ) ; 
                    } 
                
                }
            
            while (!Functions.TestForTrue ( Functions.BoolToInt( RES != 0) )) ; 
            __context__.SourceCodeLine = 1975;
            NOITEMSINBROWSELIST = (ushort) ( (I - 1) ) ; 
            __context__.SourceCodeLine = 1978;
            do 
                { 
                __context__.SourceCodeLine = 1980;
                BROWSELIST [ I]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1981;
                BROWSEURL [ I]  .UpdateValue ( "\r\n"  ) ; 
                __context__.SourceCodeLine = 1982;
                BROWSEARTISTLIST [ I]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1984;
                INTERNALBROWSELIST [ I] . ID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1985;
                INTERNALBROWSELIST [ I] . TITLE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1986;
                INTERNALBROWSELIST [ I] . URL  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1987;
                // -1 stored as ushort is 65535, which marks a cleared slot as neither container
                // (1) nor non-container (0). The other flags are left unchanged.
                INTERNALBROWSELIST [ I] . ISCONTAINER = (ushort) ( Functions.ToInteger( -( 1 ) ) ) ; 
                __context__.SourceCodeLine = 1988;
                INTERNALBROWSELIST [ I] . RES  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1990;
                I = (ushort) ( (I + 1) ) ; 
                } 
            
            while (!Functions.TestForTrue ( Functions.BoolToInt( I > BROWSELISTLENGTH  .Value) )) ; 
            __context__.SourceCodeLine = 1993;
            // Releases browse interaction once the page is written. ERRORUPDATE also releases it.
            BLOCKBROWSEINTERACTION  .Value = (ushort) ( 0 ) ; 
            
            
            }
            
        /// <summary>
        /// Handles a queue-changed notice. If it concerns this player or its coordinator, the new
        /// length may force the list index back to 0, and the queue is then requested again.
        /// </summary>
        private void QUEUECHANGEDUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
            { 
            CrestronString UDN;
            UDN  = new CrestronString( InheritedStringEncoding, 50, this );
            CrestronString STR;
            STR  = new CrestronString( InheritedStringEncoding, 20, this );
            
            __context__.SourceCodeLine = 2002;
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( UDN ) ) ; 
            __context__.SourceCodeLine = 2004;
            __context__.SourceCodeLine = 2006;
            // A notice for any other UDN is ignored, and no further fields are read.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt (PLAYER == UDN ))  ) || Functions.TestForTrue  ( ( Functions.BoolToInt (COORDINATOR == UDN ))  )))  ) ) 
                {
                __context__.SourceCodeLine = 2008;
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( STR ) ) ; 
                __context__.SourceCodeLine = 2010;
                // Compares the new length from the notice with the current index. For example, if
                // the queue drops to 5 items while QUEUELISTINDEX is 20, then 5 <= 20 and the
                // query restarts from 0. Equal values also reset the index.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Atoi( STR ) <= QUEUELISTINDEX)))  ) ) 
                    {
                    __context__.SourceCodeLine = 2011;
                    QUEUELISTINDEX = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 2014;
                __context__.SourceCodeLine = 2015;
                // Passes the index, which may have just been reset, together with the configured
                // page length QUEUELISTLENGTH to QUERYQUEUE.
                QUERYQUEUE (  __context__ , QUEUELISTINDEX, QUEUELISTLENGTH  .Value) ; 
                }
            
            
            }
            
        /// <summary>
        /// Fills the queue page. The header holds a UDN and the total item count. Each later field
        /// is one record split into an unused first sub-field, a title and an artist. Slots past
        /// the last record, up to QUEUELISTLENGTH, are blanked.
        /// </summary>
        private void QUEUEUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
            { 
            ushort INDEX = 0;
            
            ushort RES = 0;
            
            CrestronString UDN;
            UDN  = new CrestronString( InheritedStringEncoding, 50, this );
            
            CrestronString STR;
            STR  = new CrestronString( InheritedStringEncoding, 5000, this );
            CrestronString TITLE;
            TITLE  = new CrestronString( InheritedStringEncoding, 5000, this );
            
            
            __context__.SourceCodeLine = 2029;
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( UDN ) ) ; 
            __context__.SourceCodeLine = 2030;
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( STR ) ) ; 
            __context__.SourceCodeLine = 2031;
            // The total drives QUEUERESPONSELENGTH and the scroll divisor.
            TOTALQUEUEITEMS = (ushort) ( Functions.Atoi( STR ) ) ; 
            __context__.SourceCodeLine = 2032;
            QUEUERESPONSELENGTH  .Value = TOTALQUEUEITEMS ; 
            __context__.SourceCodeLine = 2034;
            // The count and scroll position are updated before the UDN check, so they change
            // whichever UDN the response names.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALQUEUEITEMS == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2035;
                QUEUESCROLLPOS  .Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2039;
                // Uses the same mapping as the browse scroll, with QUEUELISTINDEX. For example,
                // index 5 of 20 gives 65535 - 327675/20 = 65535 - 16383 = 49152.
                QUEUESCROLLPOS  .Value = (ushort) ( (65535 - (QUEUELISTINDEX * 65535 / TOTALQUEUEITEMS)) ) ; 
                } 
            
            __context__.SourceCodeLine = 2042;
            // Only the player or its coordinator may rewrite the queue slots.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt (PLAYER == UDN ))  ) || Functions.TestForTrue  ( ( Functions.BoolToInt (COORDINATOR == UDN ))  )))  ) ) 
                {
                __context__.SourceCodeLine = 2044;
                INDEX = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2045;
                // INDEX counts only records read with a 0 result, starting at slot 1.
                do 
                    { 
                    __context__.SourceCodeLine = 2047;
                    RES = GETNEXTPARAMETER( __context__ , ( PARAS ) , ( STR ) ) ; 
                    __context__.SourceCodeLine = 2048;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RES == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2053;
                        // The first sub-field is read only to step past it. The next read
                        // overwrites TITLE.
                        GETNEXTPARAMETER ( __context__ , ( STR ) , ( TITLE ) ) ; 
                        __context__.SourceCodeLine = 2056;
                        GETNEXTPARAMETER ( __context__ , ( STR ) , ( TITLE ) ) ; 
                        __context__.SourceCodeLine = 2058;
                        // Titles longer than MAXQUEUEITEMLENGTH are cut and "..." is added, in the
                        // same way as browse titles.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Length( TITLE ) > MAXQUEUEITEMLENGTH  .Value)))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2060;
                            QUEUELIST [ INDEX]  .UpdateValue ( Functions.Left( TITLE ,  MAXQUEUEITEMLENGTH  .Value ) + "..."  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 2064;
                            QUEUELIST [ INDEX]  .UpdateValue ( TITLE  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 2068;
                        GETNEXTPARAMETER ( __context__ , ( STR ) , ( TITLE ) ) ; 
                        __context__.SourceCodeLine = 2069;
                        QUEUEARTISTLIST [ INDEX]  .UpdateValue ( TITLE  ) ; 
                        __context__.SourceCodeLine = 2071;
                        INDEX = (ushort) ( (INDEX + 1) ) ; 
                        } 
                    
                    }
                
                while (!Functions.TestForTrue ( Functions.BoolToInt( RES != 0) )) ; 
                __context__.SourceCodeLine = 2076;
                // Blanks title and artist from the first unused slot through QUEUELISTLENGTH. The
                // body runs once before the bound is checked.
                do 
                    { 
                    __context__.SourceCodeLine = 2078;
                    QUEUELIST [ INDEX]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 2079;
                    QUEUEARTISTLIST [ INDEX]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 2080;
                    INDEX = (ushort) ( (INDEX + 1) ) ; 
                    } 
                
                while (!Functions.TestForTrue ( Functions.BoolToInt( INDEX > QUEUELISTLENGTH  .Value) )) ; 
                }
            
            
            }
            
        /// <summary>
        /// Publishes the next track title, but only for a response naming PLAYER itself. A
        /// coordinator match is not accepted here. TITLE holds at most 70 characters.
        /// </summary>
        private void NEXTTRACKUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
            { 
            CrestronString UDN;
            UDN  = new CrestronString( InheritedStringEncoding, 50, this );
            CrestronString TITLE;
            TITLE  = new CrestronString( InheritedStringEncoding, 70, this );
            
            
            __context__.SourceCodeLine = 2091;
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( UDN ) ) ; 
            __context__.SourceCodeLine = 2093;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PLAYER == UDN ))  ) ) 
                { 
                __context__.SourceCodeLine = 2095;
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( TITLE ) ) ; 
                __context__.SourceCodeLine = 2096;
                NEXTTRACKTITLE  .UpdateValue ( TITLE  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Loads up to 32 search criteria. This response has no UDN field. Each criterion is three
        /// consecutive fields read straight into CRITERIALIST[I], and its name is mirrored to
        /// SEARCHCRITERIALIST.
        /// </summary>
        private void SEARCHCRITERIAUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
            { 
            ushort RES = 0;
            
            ushort I = 0;
            
            
            
            __context__.SourceCodeLine = 2105;
            I = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2107;
            // Ends when the last read returns nonzero or once 32 slots are filled. Slots beyond
            // the last criterion read are not cleared.
            do 
                { 
                __context__.SourceCodeLine = 2109;
                // RES is overwritten by each of the three reads, so only the result of the
                // SUBCRITERIA read decides whether the loop continues.
                RES = GETNEXTPARAMETER( __context__ , ( PARAS ) , ( CRITERIALIST [ I] . ID ) ) ; 
                __context__.SourceCodeLine = 2110;
                
                __context__.SourceCodeLine = 2112;
                RES = GETNEXTPARAMETER( __context__ , ( PARAS ) , ( CRITERIALIST [ I] . CNAME ) ) ; 
                __context__.SourceCodeLine = 2113;
                
                __context__.SourceCodeLine = 2115;
                RES = GETNEXTPARAMETER( __context__ , ( PARAS ) , ( CRITERIALIST [ I] . SUBCRITERIA ) ) ; 
                __context__.SourceCodeLine = 2116;
                
                __context__.SourceCodeLine = 2118;
                SEARCHCRITERIALIST [ I]  .UpdateValue ( CRITERIALIST [ I] . CNAME  ) ; 
                __context__.SourceCodeLine = 2120;
                I = (ushort) ( (I + 1) ) ; 
                } 
            
            while (!Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt( ! ( (RES == 0) ) ))  ) || Functions.TestForTrue ( Functions.BoolToInt( I > 32 ) )) )) ; 
            
            
            }
            
        /// <summary>
        /// Publishes the transport state string for PLAYER and keeps ISPLAYING in step with it.
        /// </summary>
        private void TRANSPORTUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
            { 
            CrestronString UDN;
            UDN  = new CrestronString( InheritedStringEncoding, 50, this );
            
            CrestronString STATUS;
            STATUS  = new CrestronString( InheritedStringEncoding, 70, this );
            
            
            __context__.SourceCodeLine = 2131;
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( UDN ) ) ; 
            __context__.SourceCodeLine = 2133;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PLAYER == UDN ))  ) ) 
                { 
                __context__.SourceCodeLine = 2135;
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( STATUS ) ) ; 
                __context__.SourceCodeLine = 2137;
                TRANSPORTSTATE  .UpdateValue ( STATUS  ) ; 
                __context__.SourceCodeLine = 2138;
                // Only the exact text "PLAYING" sets ISPLAYING to 1. Any other state string, or an
                // empty one, sets it to 0.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS == "PLAYING" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2140;
                    ISPLAYING = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2141;
                    return ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2144;
                    ISPLAYING = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Sets MUTESTATE for PLAYER from the status field.
        /// </summary>
        private void MUTEUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
            { 
            CrestronString UDN;
            UDN  = new CrestronString( InheritedStringEncoding, 50, this );
            
            CrestronString STATUS;
            STATUS  = new CrestronString( InheritedStringEncoding, 70, this );
            
            
            __context__.SourceCodeLine = 2155;
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( UDN ) ) ; 
            __context__.SourceCodeLine = 2157;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PLAYER == UDN ))  ) ) 
                { 
                __context__.SourceCodeLine = 2159;
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( STATUS ) ) ; 
                __context__.SourceCodeLine = 2161;
                // Only the exact text "1" means muted. Anything else, including an empty field,
                // gives 0.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS == "1" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2163;
                    MUTESTATE  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2164;
                    return ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2167;
                    MUTESTATE  .Value = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Copies the play mode for PLAYER to both the output and the internal copy, so both always
        /// hold the same text.
        /// </summary>
        private void PLAYMODEUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
            { 
            CrestronString UDN;
            UDN  = new CrestronString( InheritedStringEncoding, 50, this );
            CrestronString MODE;
            MODE  = new CrestronString( InheritedStringEncoding, 70, this );
            
            
            __context__.SourceCodeLine = 2178;
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( UDN ) ) ; 
            __context__.SourceCodeLine = 2180;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PLAYER == UDN ))  ) ) 
                { 
                __context__.SourceCodeLine = 2182;
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( MODE ) ) ; 
                __context__.SourceCodeLine = 2184;
                PLAYMODESTATE  .UpdateValue ( MODE  ) ; 
                __context__.SourceCodeLine = 2185;
                INTERNALPLAYMODESTATE  .UpdateValue ( MODE  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Ignores the parameters and only releases browse interaction. Without this, an error
        /// reply would leave the block that BROWSEUPDATE otherwise clears still set.
        /// </summary>
        private void ERRORUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
            { 
            __context__.SourceCodeLine = 2192;
            BLOCKBROWSEINTERACTION  .Value = (ushort) ( 0 ) ; 
            
            
            }
            
        /// <summary>
        /// Publishes track timing for PLAYER. It reads six fields in fixed order: total seconds,
        /// elapsed seconds, duration seconds, offset text, duration text and remaining text. The
        /// three text fields go straight to outputs, and a 0..65535 progress value is derived from
        /// the two numbers.
        /// </summary>
        private void TRACKPROGRESSUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
            { 
            CrestronString UDN;
            UDN  = new CrestronString( InheritedStringEncoding, 50, this );
            
            CrestronString THECURRENTTRACKDURATION;
            THECURRENTTRACKDURATION  = new CrestronString( InheritedStringEncoding, 20, this );
            CrestronString ELAPSEDSECONDS;
            ELAPSEDSECONDS  = new CrestronString( InheritedStringEncoding, 20, this );
            CrestronString DURATIONSECONDS;
            DURATIONSECONDS  = new CrestronString( InheritedStringEncoding, 20, this );
            CrestronString REL_TIME;
            REL_TIME  = new CrestronString( InheritedStringEncoding, 20, this );
            CrestronString TRACK_DURATION;
            TRACK_DURATION  = new CrestronString( InheritedStringEncoding, 20, this );
            CrestronString TIME_TO_GO;
            TIME_TO_GO  = new CrestronString( InheritedStringEncoding, 20, this );
            
            
            ushort ELAPSED = 0;
            
            ushort TOTALDURATIONSECONDS = 0;
            
            
            __context__.SourceCodeLine = 2210;
            GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( UDN ) ) ; 
            __context__.SourceCodeLine = 2212;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PLAYER == UDN ))  ) ) 
                { 
                __context__.SourceCodeLine = 2214;
                // The progress display is switched on as soon as the UDN matches, before any
                // timing field is read.
                SHOWTRACKPROGRESS  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2215;
                // The order of the reads is significant because each read takes the next field.
                // The first field must be the total duration in seconds, which is used as the
                // divisor below.
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( THECURRENTTRACKDURATION ) ) ; 
                __context__.SourceCodeLine = 2216;
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( ELAPSEDSECONDS ) ) ; 
                __context__.SourceCodeLine = 2217;
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( DURATIONSECONDS ) ) ; 
                __context__.SourceCodeLine = 2218;
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( REL_TIME ) ) ; 
                __context__.SourceCodeLine = 2219;
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( TRACK_DURATION ) ) ; 
                __context__.SourceCodeLine = 2220;
                GETNEXTPARAMETER ( __context__ , ( PARAS ) , ( TIME_TO_GO ) ) ; 
                __context__.SourceCodeLine = 2222;
                // The three preformatted time strings are passed through unchanged.
                TRACKOFFSET  .UpdateValue ( REL_TIME  ) ; 
                __context__.SourceCodeLine = 2223;
                TRACKDURATION  .UpdateValue ( TRACK_DURATION  ) ; 
                __context__.SourceCodeLine = 2224;
                TRACKTOGO  .UpdateValue ( TIME_TO_GO  ) ; 
                __context__.SourceCodeLine = 2226;
                ELAPSED = (ushort) ( Functions.Atoi( ELAPSEDSECONDS ) ) ; 
                __context__.SourceCodeLine = 2227;
                TOTALDURATIONSECONDS = (ushort) ( Functions.Atoi( THECURRENTTRACKDURATION ) ) ; 
                // A zero duration gives 0 progress instead of a division by zero.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALDURATIONSECONDS == 0 ))  ) ) 
                    { 
                    TRACKPROGRESS  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2229;
                    // Scales elapsed time to 0..65535. For example, 90 seconds elapsed of 360
                    // gives 65535*90/360 = 16383, about a quarter.
                    TRACKPROGRESS  .Value = (ushort) ( (65535 * ELAPSED / TOTALDURATIONSECONDS) ) ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Converts NUM to a signed value returned through I. Atol supplies the magnitude, and the
        /// sign comes from a separate search for "-".
        /// </summary>
        private void STRINGTOSLI (  SplusExecutionContext __context__, CrestronString NUM , ref int I ) 
            { 
            __context__.SourceCodeLine = 2238;
            // The Atol result is treated as the magnitude of the number.
            I = (int) ( Functions.Atol( NUM ) ) ; 
            __context__.SourceCodeLine = 2240;
            // A "-" anywhere in NUM negates the result. For example, "-42" gives 42 and then -42.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "-" , NUM ) > 0)))  ) ) 
                { 
                __context__.SourceCodeLine = 2242;
                I = (int) ( Functions.ToSignedLongInteger( -( I ) ) ) ; 
                } 
            
            
            }
            
        
    }
}

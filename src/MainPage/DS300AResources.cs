namespace MainPage {
    /// <summary>
    ///   格式化強型別資源的類別，用於查閱當地語系化字串等。
    /// </summary>
    internal class DS300AResources {
        
        /// <summary>
        /// Filled on the first read of ResourceManager and kept for the life of the process.
        /// Nothing ever resets it, so setting Culture later changes the lookups but does not
        /// rebuild the manager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default. GetString then uses the calling thread's CurrentUICulture at each
        /// lookup, so two threads with different UI cultures can get different text from the same
        /// property.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so no instance is ever needed for a lookup.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DS300AResources() {
        }
        
        /// <summary>
        ///   傳回此類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Two threads arriving here together may each build a manager. Whichever
                // assignment lands last stays cached, and both managers read the same embedded
                // data, so callers see the same strings either way.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded .resources stream exactly, and it
                    // differs from this class's namespace. Renaming the namespace has no effect on
                    // it, but renaming the resource file or the assembly's root namespace makes
                    // the first GetString throw MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PELRAVEL.Interceptor.DS300AResources", typeof(DS300AResources).Assembly);
                    // The field is set only after construction finishes. A reader therefore sees
                    // either null, and builds its own manager, or a complete one.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象是所有
        ///   使用這個強型別資源類別的資源查閱。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // The field is static, so this switches the language of every property below for
                // all threads at once. Assigning null goes back to each thread's own
                // CurrentUICulture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 Auto 1 的當地語系化字串。
        /// </summary>
        internal static string A1x {
            get {
                // A1x through A9x each read a key spelled exactly like the property. Keys are
                // matched case-sensitively because IgnoreCase is left false. A key absent from the
                // requested culture falls back through the parent cultures to the neutral
                // resources, and a key absent everywhere yields null.
                return ResourceManager.GetString("A1x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Auto 2 的當地語系化字串。
        /// </summary>
        internal static string A2x {
            get {
                return ResourceManager.GetString("A2x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Auto 3 的當地語系化字串。
        /// </summary>
        internal static string A3x {
            get {
                return ResourceManager.GetString("A3x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Back 1 的當地語系化字串。
        /// </summary>
        internal static string A4x {
            get {
                return ResourceManager.GetString("A4x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Back 2 的當地語系化字串。
        /// </summary>
        internal static string A5x {
            get {
                return ResourceManager.GetString("A5x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Back 3 的當地語系化字串。
        /// </summary>
        internal static string A6x {
            get {
                return ResourceManager.GetString("A6x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Forward 1 的當地語系化字串。
        /// </summary>
        internal static string A7x {
            get {
                return ResourceManager.GetString("A7x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Forward 2 的當地語系化字串。
        /// </summary>
        internal static string A8x {
            get {
                return ResourceManager.GetString("A8x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Forward 3 的當地語系化字串。
        /// </summary>
        internal static string A9x {
            get {
                return ResourceManager.GetString("A9x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 About DPIx 的當地語系化字串。
        /// </summary>
        internal static string AboutDPI {
            get {
                // AboutDPI and AboutDPIB1 to AboutDPIB3 use keys identical to their names. The
                // translated texts are kept under those keys, not under the property names.
                return ResourceManager.GetString("AboutDPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 1x 的當地語系化字串。
        /// </summary>
        internal static string AboutDPIB1 {
            get {
                return ResourceManager.GetString("AboutDPIB1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 2x 的當地語系化字串。
        /// </summary>
        internal static string AboutDPIB2 {
            get {
                return ResourceManager.GetString("AboutDPIB2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 4x 的當地語系化字串。
        /// </summary>
        internal static string AboutDPIB3 {
            get {
                return ResourceManager.GetString("AboutDPIB3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Adjustable DPIs and Color For Gaming Mouse PELRAVEL. 的當地語系化字串。
        /// </summary>
        internal static string AboutDPIString0x {
            get {
                // The property name ends in x but the key does not. Only the key string has to
                // match the .resx entry, so renaming the property is harmless, while renaming the
                // key on only one side returns null.
                return ResourceManager.GetString("AboutDPIString0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Copyrightx 的當地語系化字串。
        /// </summary>
        internal static string AboutDPIX03 {
            get {
                // AboutDPIX03 is declared ahead of X01 and X02. Lookups go by key only, so
                // declaration order has no effect on which text is returned.
                return ResourceManager.GetString("AboutDPIX03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Apply DPI and Color setting. 的當地語系化字串。
        /// </summary>
        internal static string AboutDPIString10x {
            get {
                // The key here is AboutDPIString10, without the trailing x used in the property
                // name.
                return ResourceManager.GetString("AboutDPIString10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Adjustable DPIx 的當地語系化字串。
        /// </summary>
        internal static string AboutDPIX01 {
            get {
                return ResourceManager.GetString("AboutDPIX01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Hyper DPI Adjust support 16 Million Colorx 的當地語系化字串。
        /// </summary>
        internal static string AboutDPIX02 {
            get {
                return ResourceManager.GetString("AboutDPIX02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Back的當地語系化字串。
        /// </summary>
        internal static string Back0x0F {
            get {
                return ResourceManager.GetString("Back0x0F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 
        /// Load Factory Defaults 的當地語系化字串。
        /// </summary>
        internal static string ResetQestion0x {
            get {
                // The key keeps the spelling ResetQestion0. Correcting it here without changing
                // the .resx entry makes this property return null.
                return ResourceManager.GetString("ResetQestion0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 CPI Sa 的當地語系化字串。
        /// </summary>
        internal static string B000x030 {
            // B000x030 to B031x030 form one run of zero-padded three-digit keys. Any key built
            // from a number must keep the padding, for example 7 becomes B007x030 and never
            // B7x030.
            get {
                return ResourceManager.GetString("B000x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 CPI Sp 的當地語系化字串。
        /// </summary>
        internal static string B001x030 {
            get {
                return ResourceManager.GetString("B001x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Color Sa 的當地語系化字串。
        /// </summary>
        internal static string B002x030 {
            get {
                return ResourceManager.GetString("B002x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Color Sp 的當地語系化字串。
        /// </summary>
        internal static string B003x030 {
            get {
                return ResourceManager.GetString("B003x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DPI Level a 的當地語系化字串。
        /// </summary>
        internal static string B004x030 {
            get {
                return ResourceManager.GetString("B004x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DPI Level p 的當地語系化字串。
        /// </summary>
        internal static string B005x030 {
            get {
                return ResourceManager.GetString("B005x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 External Profile Suppot a 的當地語系化字串。
        /// </summary>
        internal static string B006x030 {
            get {
                return ResourceManager.GetString("B006x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 External Profile Suppot p 的當地語系化字串。
        /// </summary>
        internal static string B007x030 {
            get {
                return ResourceManager.GetString("B007x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Lighting Effect a 的當地語系化字串。
        /// </summary>
        internal static string B008x030 {
            get {
                return ResourceManager.GetString("B008x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Lighting Effect p 的當地語系化字串。
        /// </summary>
        internal static string B009x030 {
            get {
                return ResourceManager.GetString("B009x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Macro Support a 的當地語系化字串。
        /// </summary>
        internal static string B010x030 {
            get {
                return ResourceManager.GetString("B010x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Macro Support p 的當地語系化字串。
        /// </summary>
        internal static string B011x030 {
            get {
                return ResourceManager.GetString("B011x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Physical Profile Number a 的當地語系化字串。
        /// </summary>
        internal static string B012x030 {
            get {
                return ResourceManager.GetString("B012x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Physical Profile Number p 的當地語系化字串。
        /// </summary>
        internal static string B013x030 {
            get {
                return ResourceManager.GetString("B013x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Spec Info a 的當地語系化字串。
        /// </summary>
        internal static string B014x030 {
            get {
                return ResourceManager.GetString("B014x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Spec Info p 的當地語系化字串。
        /// </summary>
        internal static string B015x030 {
            get {
                return ResourceManager.GetString("B015x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 FILE 的當地語系化字串。
        /// </summary>
        internal static string B016x030 {
            get {
                return ResourceManager.GetString("B016x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Tools 的當地語系化字串。
        /// </summary>
        internal static string B017x030 {
            get {
                return ResourceManager.GetString("B017x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Help 的當地語系化字串。
        /// </summary>
        internal static string B018x030 {
            get {
                return ResourceManager.GetString("B018x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 About 的當地語系化字串。
        /// </summary>
        internal static string B019x030 {
            get {
                return ResourceManager.GetString("B019x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Setup Profile... 的當地語系化字串。
        /// </summary>
        internal static string B020x030 {
            get {
                return ResourceManager.GetString("B020x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Load From File... 的當地語系化字串。
        /// </summary>
        internal static string B021x030 {
            get {
                return ResourceManager.GetString("B021x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Save As File... 的當地語系化字串。
        /// </summary>
        internal static string B022x030 {
            get {
                return ResourceManager.GetString("B022x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Exit 的當地語系化字串。
        /// </summary>
        internal static string B023x030 {
            get {
                return ResourceManager.GetString("B023x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Current Profile Information... 的當地語系化字串。
        /// </summary>
        internal static string B024x030 {
            get {
                return ResourceManager.GetString("B024x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Reset Device To Factory Default 的當地語系化字串。
        /// </summary>
        internal static string B025x030 {
            get {
                return ResourceManager.GetString("B025x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 About DPI... 的當地語系化字串。
        /// </summary>
        internal static string B026x030 {
            get {
                return ResourceManager.GetString("B026x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Flash DPI Test Mode 的當地語系化字串。
        /// </summary>
        internal static string B027x030 {
            get {
                return ResourceManager.GetString("B027x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Disable Firmware Test Mode 的當地語系化字串。
        /// </summary>
        internal static string B028x030 {
            get {
                return ResourceManager.GetString("B028x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Burn 的當地語系化字串。
        /// </summary>
        internal static string B029x030 {
            get {
                return ResourceManager.GetString("B029x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Cancel 的當地語系化字串。
        /// </summary>
        internal static string B030x030 {
            get {
                // B030x030 and B5x0F read two separate keys. Translating one leaves the other
                // unchanged, even where both hold the same word.
                return ResourceManager.GetString("B030x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Main 的當地語系化字串。
        /// </summary>
        internal static string B031x030 {
            get {
                return ResourceManager.GetString("B031x030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 B2P3 的當地語系化字串。
        /// </summary>
        internal static string B2P3 {
            get {
                // The key is B2P3, the same as the property name.
                return ResourceManager.GetString("B2P3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Cancel 的當地語系化字串。
        /// </summary>
        internal static string B5x0F {
            get {
                // This is a separate key from B030x030; the two must be edited independently.
                return ResourceManager.GetString("B5x0F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 CPI Names={0}
        ///DPI Levels={1}
        ///DPI Indicator Colors={2}
        ///Mouse Acceleration (Acceleration,speed,angle)={3}
        ///Scroll Ratio (75x){4}
        ///Scroll Timer (ms){5}
        ///Repeat Delay (ms){6}
        ///Macro Timer Resolution (ms){7}
        ///Angle Snapping={8}
        ///Default Profile={9}
        ///-----------------------------------------{10}
        ///Profile 1{11}
        ///-----------------------------------------{12}
        ///Back{13}
        ///Forward{14}
        ///G-Button1 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage {
            get {
                // The stored text is a composite format string, and its summary shows placeholders
                // from {0} upward. When it is passed to string.Format, every translation must keep
                // the same placeholders, and the caller must supply at least one argument per
                // highest index plus one, or a FormatException is thrown.
                return ResourceManager.GetString("ButtonMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 CPI Name 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage0x {
            get {
                // From here on, each ButtonMessageNNx property reads the key without the trailing
                // x, e.g. ButtonMessage03x reads ButtonMessage03. Keep that mapping when adding
                // entries.
                return ResourceManager.GetString("ButtonMessage0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DPI Level 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage01x {
            get {
                return ResourceManager.GetString("ButtonMessage01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DPI Indicator Color 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage02x {
            get {
                return ResourceManager.GetString("ButtonMessage02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Mouse Acceleration (Acceleration,speed,angle) 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage03x {
            get {
                return ResourceManager.GetString("ButtonMessage03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Scroll Ratio (75S) 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage04x {
            get {
                return ResourceManager.GetString("ButtonMessage04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Scroll Timer (ms) 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage05x {
            get {
                return ResourceManager.GetString("ButtonMessage05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Repeat Delay (ms) 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage06x {
            get {
                return ResourceManager.GetString("ButtonMessage06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Macro Timer Resolution (ms) 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage07x {
            get {
                return ResourceManager.GetString("ButtonMessage07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Angle Snapping 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage08x {
            get {
                return ResourceManager.GetString("ButtonMessage08", resourceCulture);
            }
        }
        
        /// <summary>
        ///    的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage09x {
            get {
                return ResourceManager.GetString("ButtonMessage09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Profile {0} 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage1x {
            get {
                // This text takes one format argument, {0}. Formatting it with zero arguments
                // throws, and extra arguments are ignored.
                return ResourceManager.GetString("ButtonMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Default Profile 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage10x {
            get {
                // ButtonMessage10 is looked up here. It is a different key from ButtonMessage1,
                // which is read by ButtonMessage1x above.
                return ResourceManager.GetString("ButtonMessage10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 ----------------------------------------- 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage11x {
            get {
                return ResourceManager.GetString("ButtonMessage11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Back 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage12x {
            get {
                return ResourceManager.GetString("ButtonMessage12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Forward 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage13x {
            get {
                return ResourceManager.GetString("ButtonMessage13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G-Button1 的當地語系化字串。
        /// </summary>
        internal static string ButtonMessage14x {
            get {
                return ResourceManager.GetString("ButtonMessage14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 C_Enable 的當地語系化字串。
        /// </summary>
        internal static string CE {
            get {
                // The key is the two letters CE, matched case-sensitively.
                return ResourceManager.GetString("CE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 c Lift-off Distance 的當地語系化字串。
        /// </summary>
        internal static string C_LiftoffDistance {
            get {
                // The key keeps its underscore and mixed case exactly as written.
                return ResourceManager.GetString("C_LiftoffDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 computer2-32.ico 的當地語系化字串。
        /// </summary>
        internal static string CommputerICO {
            get {
                // This returns text, not an image. Any use as an icon has to turn it into a path
                // or Uri in the caller. The key keeps the spelling CommputerICO.
                return ResourceManager.GetString("CommputerICO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 c_Single Dpi 的當地語系化字串。
        /// </summary>
        internal static string C_SingleDpi {
            get {
                return ResourceManager.GetString("C_SingleDpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G1 的當地語系化字串。
        /// </summary>
        internal static string G1x {
            get {
                // Properties appear in string sort order, which is why G10x to G16x come before
                // G2x. Each G property reads the key with its own number, whatever its position
                // here.
                return ResourceManager.GetString("G1x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G10 的當地語系化字串。
        /// </summary>
        internal static string G10x {
            get {
                // G10x reads key G10x. It is unrelated to G1x apart from sharing a prefix.
                return ResourceManager.GetString("G10x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G11 的當地語系化字串。
        /// </summary>
        internal static string G11x {
            get {
                return ResourceManager.GetString("G11x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G12 的當地語系化字串。
        /// </summary>
        internal static string G12x {
            get {
                return ResourceManager.GetString("G12x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G13 的當地語系化字串。
        /// </summary>
        internal static string G13x {
            get {
                return ResourceManager.GetString("G13x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G14 的當地語系化字串。
        /// </summary>
        internal static string G14x {
            get {
                return ResourceManager.GetString("G14x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G15 的當地語系化字串。
        /// </summary>
        internal static string G15x {
            get {
                return ResourceManager.GetString("G15x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G16 的當地語系化字串。
        /// </summary>
        internal static string G16x {
            get {
                return ResourceManager.GetString("G16x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G2 的當地語系化字串。
        /// </summary>
        internal static string G2x {
            get {
                return ResourceManager.GetString("G2x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G3 的當地語系化字串。
        /// </summary>
        internal static string G3x {
            get {
                return ResourceManager.GetString("G3x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G4 的當地語系化字串。
        /// </summary>
        internal static string G4x {
            get {
                return ResourceManager.GetString("G4x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G5 的當地語系化字串。
        /// </summary>
        internal static string G5x {
            get {
                return ResourceManager.GetString("G5x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G6 的當地語系化字串。
        /// </summary>
        internal static string G6x {
            get {
                return ResourceManager.GetString("G6x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G9 的當地語系化字串。
        /// </summary>
        internal static string G9x {
            get {
                return ResourceManager.GetString("G9x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 L0 的當地語系化字串。
        /// </summary>
        internal static string L0x {
            get {
                // L0x to L8x map one-to-one to keys of the same names.
                return ResourceManager.GetString("L0x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 L1 的當地語系化字串。
        /// </summary>
        internal static string L1x {
            get {
                return ResourceManager.GetString("L1x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 L2 的當地語系化字串。
        /// </summary>
        internal static string L2x {
            get {
                return ResourceManager.GetString("L2x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 L3 的當地語系化字串。
        /// </summary>
        internal static string L3x {
            get {
                return ResourceManager.GetString("L3x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 L4 的當地語系化字串。
        /// </summary>
        internal static string L4x {
            get {
                return ResourceManager.GetString("L4x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 L5 的當地語系化字串。
        /// </summary>
        internal static string L5x {
            get {
                return ResourceManager.GetString("L5x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 L6 的當地語系化字串。
        /// </summary>
        internal static string L6x {
            get {
                return ResourceManager.GetString("L6x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 L7 的當地語系化字串。
        /// </summary>
        internal static string L7x {
            get {
                return ResourceManager.GetString("L7x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 L8 的當地語系化字串。
        /// </summary>
        internal static string L8x {
            get {
                return ResourceManager.GetString("L8x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Left 的當地語系化字串。
        /// </summary>
        internal static string Lefts {
            get {
                return ResourceManager.GetString("Lefts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Max Dpi 的當地語系化字串。
        /// </summary>
        internal static string MaxDpi {
            get {
                // The key MaxDpi is case-sensitive, so maxdpi or MaxDPI would return null.
                return ResourceManager.GetString("MaxDpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Middle button 1x 的當地語系化字串。
        /// </summary>
        internal static string Mtx {
            get {
                // Mtx, Mty and Mtz use keys identical to their names.
                return ResourceManager.GetString("Mtx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Middle button 2 的當地語系化字串。
        /// </summary>
        internal static string Mty {
            get {
                return ResourceManager.GetString("Mty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Middle button 3 的當地語系化字串。
        /// </summary>
        internal static string Mtz {
            get {
                return ResourceManager.GetString("Mtz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Next Page 的當地語系化字串。
        /// </summary>
        internal static string NextPageAT {
            get {
                return ResourceManager.GetString("NextPageAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Max device number is 2. 的當地語系化字串。
        /// </summary>
        internal static string NoteString01x {
            get {
                // The key is NoteString01, without the trailing x.
                return ResourceManager.GetString("NoteString01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 OK 的當地語系化字串。
        /// </summary>
        internal static string OKBT {
            get {
                // The key is OKBT.
                return ResourceManager.GetString("OKBT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 P0 的當地語系化字串。
        /// </summary>
        internal static string P0x {
            get {
                // P0x to P5x map one-to-one to keys of the same names.
                return ResourceManager.GetString("P0x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 P1 的當地語系化字串。
        /// </summary>
        internal static string P1x {
            get {
                return ResourceManager.GetString("P1x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 P2 的當地語系化字串。
        /// </summary>
        internal static string P2x {
            get {
                return ResourceManager.GetString("P2x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 P3 的當地語系化字串。
        /// </summary>
        internal static string P3x {
            get {
                return ResourceManager.GetString("P3x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 P4 的當地語系化字串。
        /// </summary>
        internal static string P4x {
            get {
                return ResourceManager.GetString("P4x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 P5 的當地語系化字串。
        /// </summary>
        internal static string P5x {
            get {
                return ResourceManager.GetString("P5x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 previewicon1.png 的當地語系化字串。
        /// </summary>
        internal static string previewicon1 {
            get {
                // Both the property and the key are lower case. The text is a file name, not a
                // loaded image.
                return ResourceManager.GetString("previewicon1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R0 的當地語系化字串。
        /// </summary>
        internal static string R0x {
            get {
                // R0x to R9x map one-to-one to keys of the same names.
                return ResourceManager.GetString("R0x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R1 的當地語系化字串。
        /// </summary>
        internal static string R1x {
            get {
                return ResourceManager.GetString("R1x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R2 的當地語系化字串。
        /// </summary>
        internal static string R2x {
            get {
                return ResourceManager.GetString("R2x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R3 的當地語系化字串。
        /// </summary>
        internal static string R3x {
            get {
                return ResourceManager.GetString("R3x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R4 的當地語系化字串。
        /// </summary>
        internal static string R4x {
            get {
                return ResourceManager.GetString("R4x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R5 的當地語系化字串。
        /// </summary>
        internal static string R5x {
            get {
                return ResourceManager.GetString("R5x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R6 的當地語系化字串。
        /// </summary>
        internal static string R6x {
            get {
                return ResourceManager.GetString("R6x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R7 的當地語系化字串。
        /// </summary>
        internal static string R7x {
            get {
                return ResourceManager.GetString("R7x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R8 的當地語系化字串。
        /// </summary>
        internal static string R8x {
            get {
                return ResourceManager.GetString("R8x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R9 的當地語系化字串。
        /// </summary>
        internal static string R9x {
            get {
                return ResourceManager.GetString("R9x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Right 的當地語系化字串。
        /// </summary>
        internal static string Rights {
            get {
                // Rights and Sr read separate keys, so their texts can drift apart if only one is
                // translated.
                return ResourceManager.GetString("Rights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 sensor.ico 的當地語系化字串。
        /// </summary>
        internal static string SensorICO {
            get {
                // Like CommputerICO, this returns a file name as text.
                return ResourceManager.GetString("SensorICO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 1 的當地語系化字串。
        /// </summary>
        internal static string SL1x {
            get {
                // SL1x to SL30x run in numeric order here, and each reads the key with the same
                // number.
                return ResourceManager.GetString("SL1x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 2 的當地語系化字串。
        /// </summary>
        internal static string SL2x {
            get {
                return ResourceManager.GetString("SL2x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 3 的當地語系化字串。
        /// </summary>
        internal static string SL3x {
            get {
                return ResourceManager.GetString("SL3x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 4 的當地語系化字串。
        /// </summary>
        internal static string SL4x {
            get {
                return ResourceManager.GetString("SL4x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 5 的當地語系化字串。
        /// </summary>
        internal static string SL5x {
            get {
                return ResourceManager.GetString("SL5x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 6 的當地語系化字串。
        /// </summary>
        internal static string SL6x {
            get {
                return ResourceManager.GetString("SL6x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 7 的當地語系化字串。
        /// </summary>
        internal static string SL7x {
            get {
                return ResourceManager.GetString("SL7x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 8 的當地語系化字串。
        /// </summary>
        internal static string SL8x {
            get {
                return ResourceManager.GetString("SL8x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 9 的當地語系化字串。
        /// </summary>
        internal static string SL9x {
            get {
                return ResourceManager.GetString("SL9x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 10 的當地語系化字串。
        /// </summary>
        internal static string SL10x {
            get {
                return ResourceManager.GetString("SL10x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 11 的當地語系化字串。
        /// </summary>
        internal static string SL11x {
            get {
                return ResourceManager.GetString("SL11x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 12 的當地語系化字串。
        /// </summary>
        internal static string SL12x {
            get {
                return ResourceManager.GetString("SL12x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 13 的當地語系化字串。
        /// </summary>
        internal static string SL13x {
            get {
                return ResourceManager.GetString("SL13x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 14 的當地語系化字串。
        /// </summary>
        internal static string SL14x {
            get {
                return ResourceManager.GetString("SL14x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 15 的當地語系化字串。
        /// </summary>
        internal static string SL15x {
            get {
                return ResourceManager.GetString("SL15x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 16 的當地語系化字串。
        /// </summary>
        internal static string SL16x {
            get {
                return ResourceManager.GetString("SL16x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 17 的當地語系化字串。
        /// </summary>
        internal static string SL17x {
            get {
                return ResourceManager.GetString("SL17x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 18 的當地語系化字串。
        /// </summary>
        internal static string SL18x {
            get {
                return ResourceManager.GetString("SL18x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 19 的當地語系化字串。
        /// </summary>
        internal static string SL19x {
            get {
                return ResourceManager.GetString("SL19x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 20 的當地語系化字串。
        /// </summary>
        internal static string SL20x {
            get {
                return ResourceManager.GetString("SL20x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 21 的當地語系化字串。
        /// </summary>
        internal static string SL21x {
            get {
                return ResourceManager.GetString("SL21x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 22 的當地語系化字串。
        /// </summary>
        internal static string SL22x {
            get {
                return ResourceManager.GetString("SL22x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 23 的當地語系化字串。
        /// </summary>
        internal static string SL23x {
            get {
                return ResourceManager.GetString("SL23x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 24 的當地語系化字串。
        /// </summary>
        internal static string SL24x {
            get {
                return ResourceManager.GetString("SL24x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 25 的當地語系化字串。
        /// </summary>
        internal static string SL25x {
            get {
                return ResourceManager.GetString("SL25x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 26 的當地語系化字串。
        /// </summary>
        internal static string SL26x {
            get {
                return ResourceManager.GetString("SL26x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 27 的當地語系化字串。
        /// </summary>
        internal static string SL27x {
            get {
                return ResourceManager.GetString("SL27x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 28 的當地語系化字串。
        /// </summary>
        internal static string SL28x {
            get {
                return ResourceManager.GetString("SL28x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 29 的當地語系化字串。
        /// </summary>
        internal static string SL29x {
            get {
                return ResourceManager.GetString("SL29x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Service 30 的當地語系化字串。
        /// </summary>
        internal static string SL30x {
            get {
                return ResourceManager.GetString("SL30x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Set To Left 的當地語系化字串。
        /// </summary>
        internal static string SetToLeft {
            get {
                // SetToLeft and SetToRight use keys identical to their names.
                return ResourceManager.GetString("SetToLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Set To Right 的當地語系化字串。
        /// </summary>
        internal static string SetToRight {
            get {
                return ResourceManager.GetString("SetToRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Sniper 的當地語系化字串。
        /// </summary>
        internal static string Sk {
            get {
                return ResourceManager.GetString("Sk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Support Mouse Name 的當地語系化字串。
        /// </summary>
        internal static string SMouseName {
            get {
                // The key is SMouseName.
                return ResourceManager.GetString("SMouseName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Mouse Reset to factory 的當地語系化字串。
        /// </summary>
        internal static string ST1x {
            get {
                // ST1x to ST4x map one-to-one to keys of the same names.
                return ResourceManager.GetString("ST1x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Set 100% Done 的當地語系化字串。
        /// </summary>
        internal static string ST2x {
            get {
                return ResourceManager.GetString("ST2x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Reset Defaults Success по!! 的當地語系化字串。
        /// </summary>
        internal static string ST3x {
            get {
                return ResourceManager.GetString("ST3x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Reset Defaults Fail!! 的當地語系化字串。
        /// </summary>
        internal static string ST4x {
            get {
                return ResourceManager.GetString("ST4x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Right 的當地語系化字串。
        /// </summary>
        internal static string Sr {
            get {
                // This reads key Sr, which is distinct from Rights.
                return ResourceManager.GetString("Sr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Restore 的當地語系化字串。
        /// </summary>
        internal static string USE {
            get {
                // The key is USE, in upper case.
                return ResourceManager.GetString("USE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Work mode 1x 的當地語系化字串。
        /// </summary>
        internal static string wm1x {
            get {
                // The key starts with a lower-case w. A key spelled WM1x would not match.
                return ResourceManager.GetString("wm1x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Work mode 2 的當地語系化字串。
        /// </summary>
        internal static string wm2x {
            get {
                return ResourceManager.GetString("wm2x", resourceCulture);
            }
        }
    }
}

/*
 * Typed access to images and icons embedded in the assembly. A single ResourceManager, made on
 * first use, looks up each entry by the exact key its property passes and casts the result to Icon
 * or Bitmap. Icons come in 128 and 256 sizes per edition, product pictures are keyed by brand and
 * model, and logos come in _01 and _02 pairs. Language_Image takes its default navigation images
 * from four of these properties.
 */
using System.Drawing;
using System.Resources;

namespace ChargeMaster3
{
    /// <summary>
    /// Icons and pictures of every edition, read from ResourceImage.resx.
    /// </summary>
    internal class ResourceImage
    {
        /// <summary>
        /// Null until ResourceManager is first read; after that, every property shares this one
        /// instance and the resource sets it has already loaded.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Internal, so other code in the assembly can also fetch entries by name through it,
        /// including ones that have no property here.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The lookup object is built only when an image or icon is first needed, not when
                // the class loads.
                if (resourceMan == null)
                {
                    // The base name must equal the embedded resource's name, which is the
                    // namespace plus the .resx file name without extension; if it differs,
                    // GetObject throws MissingManifestResourceException instead of returning null.
                    resourceMan = new ResourceManager("ChargeMaster3.ResourceImage", typeof(ResourceImage).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Each edition has a 128 and a 256 icon, each read under its own key; keys are matched
        /// case-sensitively, so the string must equal the resx entry exactly.
        /// </summary>
        internal static Icon Charger_Master_128
        {
            // GetObject searches the current UI culture and falls back to the neutral resources. A
            // key with no entry gives null, and the cast passes that null on, while an entry of
            // another type makes the cast throw InvalidCastException.
            get { return (Icon)ResourceManager.GetObject("Charger_Master_128"); }
        }

        internal static Icon Charger_Master_256
        {
            get { return (Icon)ResourceManager.GetObject("Charger_Master_256"); }
        }

        internal static Icon OL_Icon_128
        {
            get { return (Icon)ResourceManager.GetObject("OL_Icon_128"); }
        }

        internal static Icon OL_Icon_256
        {
            get { return (Icon)ResourceManager.GetObject("OL_Icon_256"); }
        }

        internal static Icon Selvavo_icon_128
        {
            get { return (Icon)ResourceManager.GetObject("Selvavo_icon_128"); }
        }

        internal static Icon Selvavo_icon_256
        {
            get { return (Icon)ResourceManager.GetObject("Selvavo_icon_256"); }
        }

        internal static Icon ValdaniaJP_charger_master_128
        {
            get { return (Icon)ResourceManager.GetObject("ValdaniaJP_charger_master_128"); }
        }

        internal static Icon ValdaniaJP_charger_master_256
        {
            get { return (Icon)ResourceManager.GetObject("ValdaniaJP_charger_master_256"); }
        }

        internal static Icon ValdaniaUS_ChargeMaster_128
        {
            get { return (Icon)ResourceManager.GetObject("ValdaniaUS_ChargeMaster_128"); }
        }

        internal static Icon ValdaniaUS_ChargeMaster_256
        {
            get { return (Icon)ResourceManager.GetObject("ValdaniaUS_ChargeMaster_256"); }
        }

        /// <summary>
        /// Language_Image uses this for both its normal and selected charge images until
        /// Language_Set replaces them.
        /// </summary>
        internal static Bitmap ChargeMain_01_EN
        {
            get { return (Bitmap)ResourceManager.GetObject("ChargeMain_01_EN"); }
        }

        /// <summary>
        /// From here on, the key string inside each getter is what finds the entry. Renaming a
        /// property alone is harmless, but changing the string yields null once it no longer
        /// matches the resx.
        /// </summary>
        internal static Bitmap GF100203
        {
            get { return (Bitmap)ResourceManager.GetObject("GF100203"); }
        }

        internal static Bitmap GF_100203_GSD350C
        {
            get { return (Bitmap)ResourceManager.GetObject("GF_100203_GSD350C"); }
        }

        internal static Bitmap GF_100213
        {
            get { return (Bitmap)ResourceManager.GetObject("GF_100213"); }
        }

        internal static Bitmap GF_100213GMA620MP
        {
            get { return (Bitmap)ResourceManager.GetObject("GF_100213GMA620MP"); }
        }

        internal static Bitmap GF_GMA6800SP
        {
            get { return (Bitmap)ResourceManager.GetObject("GF_GMA6800SP"); }
        }

        internal static Bitmap HJ_100199
        {
            get { return (Bitmap)ResourceManager.GetObject("HJ_100199"); }
        }

        internal static Bitmap HJ_100202
        {
            get { return (Bitmap)ResourceManager.GetObject("HJ_100202"); }
        }

        internal static Bitmap HJ_100202_X1ACplus_4
        {
            get { return (Bitmap)ResourceManager.GetObject("HJ_100202_X1ACplus_4"); }
        }

        internal static Bitmap HJ_T1000_AD380
        {
            get { return (Bitmap)ResourceManager.GetObject("HJ_T1000_AD380"); }
        }

        internal static Bitmap HJ_X2AC_PLUS_200
        {
            get { return (Bitmap)ResourceManager.GetObject("HJ_X2AC_PLUS_200"); }
        }

        internal static Bitmap HJ_X2_AC_PLUS_800_AD380
        {
            get { return (Bitmap)ResourceManager.GetObject("HJ_X2_AC_PLUS_800_AD380"); }
        }

        internal static Bitmap HM_1000_AD380
        {
            get { return (Bitmap)ResourceManager.GetObject("HM_1000_AD380"); }
        }

        internal static Bitmap HM_100202
        {
            get { return (Bitmap)ResourceManager.GetObject("HM_100202"); }
        }

        internal static Bitmap HM_100202_RDX1_200
        {
            get { return (Bitmap)ResourceManager.GetObject("HM_100202_RDX1_200"); }
        }

        internal static Bitmap HM_RDX2_800_AD380
        {
            get { return (Bitmap)ResourceManager.GetObject("HM_RDX2_800_AD380"); }
        }

        internal static Bitmap HM_US_100196
        {
            get { return (Bitmap)ResourceManager.GetObject("HM_US_100196"); }
        }

        internal static Bitmap HM_US_100197
        {
            get { return (Bitmap)ResourceManager.GetObject("HM_US_100197"); }
        }

        internal static Bitmap HM_US_100199
        {
            get { return (Bitmap)ResourceManager.GetObject("HM_US_100199"); }
        }

        /// <summary>
        /// Language_Image's starting image for both help navigation states.
        /// </summary>
        internal static Bitmap HelpMain_01_EN
        {
            get { return (Bitmap)ResourceManager.GetObject("HelpMain_01_EN"); }
        }

        internal static Bitmap Main_backIMG
        {
            get { return (Bitmap)ResourceManager.GetObject("Main_backIMG"); }
        }

        internal static Bitmap No_Image
        {
            get { return (Bitmap)ResourceManager.GetObject("No_Image"); }
        }

        internal static Bitmap OL_100213
        {
            get { return (Bitmap)ResourceManager.GetObject("OL_100213"); }
        }

        /// <summary>
        /// Logos come as _01 and _02 pairs for four brands; there is one Valdania pair with no JP
        /// or US split, unlike the icons.
        /// </summary>
        internal static Bitmap OL_Logo_01
        {
            get { return (Bitmap)ResourceManager.GetObject("OL_Logo_01"); }
        }

        internal static Bitmap OL_Logo_02
        {
            get { return (Bitmap)ResourceManager.GetObject("OL_Logo_02"); }
        }

        internal static Bitmap OL_RC_S100neo
        {
            get { return (Bitmap)ResourceManager.GetObject("OL_RC_S100neo"); }
        }

        internal static Bitmap Q200neo
        {
            get { return (Bitmap)ResourceManager.GetObject("Q200neo"); }
        }

        /// <summary>
        /// C# accepts the non-ASCII letter in the identifier; the key string must carry the very
        /// same character for the lookup to succeed.
        /// </summary>
        internal static Bitmap Q200neo图
        {
            get { return (Bitmap)ResourceManager.GetObject("Q200neo图"); }
        }

        internal static Bitmap S100neo
        {
            get { return (Bitmap)ResourceManager.GetObject("S100neo"); }
        }

        internal static Bitmap SK100202_S100neo
        {
            get { return (Bitmap)ResourceManager.GetObject("SK100202_S100neo"); }
        }

        internal static Bitmap Selvavo_Logo_01
        {
            get { return (Bitmap)ResourceManager.GetObject("Selvavo_Logo_01"); }
        }

        internal static Bitmap Selvavo_Logo_02
        {
            get { return (Bitmap)ResourceManager.GetObject("Selvavo_Logo_02"); }
        }

        /// <summary>
        /// Language_Image's starting image for both system navigation states.
        /// </summary>
        internal static Bitmap SystemMain_01_EN
        {
            get { return (Bitmap)ResourceManager.GetObject("SystemMain_01_EN"); }
        }

        internal static Bitmap Valdania_JP_100197_Q200neo
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_JP_100197_Q200neo"); }
        }

        internal static Bitmap Valdania_JP_D260
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_JP_D260"); }
        }

        internal static Bitmap Valdania_JP_D260_AD350
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_JP_D260_AD350"); }
        }

        internal static Bitmap Valdania_JP_D260_X2_AC_PLUS_800文字
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_JP_D260_X2_AC_PLUS_800文字"); }
        }

        internal static Bitmap Valdania_JP_V1000
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_JP_V1000"); }
        }

        internal static Bitmap Valdania_JP_V1000_AD350
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_JP_V1000_AD350"); }
        }

        internal static Bitmap Valdania_JP_X2_AC_PLUS_V1000
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_JP_X2_AC_PLUS_V1000"); }
        }

        internal static Bitmap Valdania_JP_x4acplus400
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_JP_x4acplus400"); }
        }

        internal static Bitmap Valdania_US_1000
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_US_1000"); }
        }

        internal static Bitmap Valdania_US_1000_350
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_US_1000_350"); }
        }

        internal static Bitmap Valdania_US_RDX2_1000
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_US_RDX2_1000"); }
        }

        internal static Bitmap Valdania_US_RDX2_200
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_US_RDX2_200"); }
        }

        internal static Bitmap Valdania_US_RDX2_800
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_US_RDX2_800"); }
        }

        internal static Bitmap Valdania_US_RDX2_800_AD350
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_US_RDX2_800_AD350"); }
        }

        internal static Bitmap Valdania_US_RDX4
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_US_RDX4"); }
        }

        internal static Bitmap Valdania_logo_01
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_logo_01"); }
        }

        internal static Bitmap Valdania_logo_02
        {
            get { return (Bitmap)ResourceManager.GetObject("Valdania_logo_02"); }
        }

        internal static Bitmap WELMERA_D100neo
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_D100neo"); }
        }

        internal static Bitmap WELMERA_D100neo图
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_D100neo图"); }
        }

        internal static Bitmap WELMERA_D200
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_D200"); }
        }

        internal static Bitmap WELMERA_D200_BD350
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_D200_BD350"); }
        }

        internal static Bitmap WELMERA_D200_BD380
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_D200_BD380"); }
        }

        internal static Bitmap WELMERA_D200neo
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_D200neo"); }
        }

        internal static Bitmap WELMERA_Logo_01
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_Logo_01"); }
        }

        internal static Bitmap WELMERA_Logo_02
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_Logo_02"); }
        }

        internal static Bitmap WELMERA_T1000
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_T1000"); }
        }

        internal static Bitmap WELMERA_T1000_BD350
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_T1000_BD350"); }
        }

        internal static Bitmap WELMERA_T1000_BD380
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_T1000_BD380"); }
        }

        internal static Bitmap WELMERA_T1000_Maestro
        {
            get { return (Bitmap)ResourceManager.GetObject("WELMERA_T1000_Maestro"); }
        }

        internal static Bitmap YO_100222_YZ_114PLUS_Name
        {
            get { return (Bitmap)ResourceManager.GetObject("YO_100222_YZ_114PLUS_Name"); }
        }

        internal static Bitmap YO_100222_YZ_114PLUS_Photo
        {
            get { return (Bitmap)ResourceManager.GetObject("YO_100222_YZ_114PLUS_Photo"); }
        }

        /// <summary>
        /// Language_Image uses this for both of its battery analyzer fields by default.
        /// </summary>
        internal static Bitmap battery_analyzer_02_EN
        {
            get { return (Bitmap)ResourceManager.GetObject("battery_analyzer_02_EN"); }
        }

        internal static Bitmap startWarning
        {
            get { return (Bitmap)ResourceManager.GetObject("startWarning"); }
        }

        internal static Bitmap sysFormBackgroundImage
        {
            // As with every getter here, each read calls GetObject again; this class keeps no copy
            // of the result itself.
            get { return (Bitmap)ResourceManager.GetObject("sysFormBackgroundImage"); }
        }
    }
}

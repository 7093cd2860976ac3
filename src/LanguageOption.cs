using System;

namespace Obmelor
{
    /// <summary>
    /// Holds data for each language tab
    /// </summary>
    class LanguageOption
    {
        /// <summary>
        /// Language label and UI culture name for one language tab option.
        /// </summary>
        public String Language { get; set; }
        public String UICultureName { get; set; }
    }
}

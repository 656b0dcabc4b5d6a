/*
 * Exposes one shared LanguagePackCommDataLayer through the static Language property. It is created
 * once in the static constructor, before Language is first read.
 */
namespace Ixdarix.WebBase.Data.CommonDataLayer {
    public class CommonDataLayer {

		/// <summary>
        /// 定义语言层数据访问对象，单态的目的是为了减少对象的自动生成次数，以达到高效。
        /// </summary>
		private static readonly object sync = new object();

        private static readonly LanguagePackCommDataLayer languageLayer = null;

        static CommonDataLayer() {
            if (languageLayer == null) {
                lock (sync) {
                    if (languageLayer == null) {
                        languageLayer = new LanguagePackCommDataLayer();
                    }
                }
            }
        }

        /// <summary>
        /// Every caller receives the same instance.
        /// </summary>
        public static LanguagePackCommDataLayer Language {
            get { return languageLayer; }
        }


    }
}

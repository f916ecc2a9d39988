namespace Solitario.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il proprio file ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Solitario.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite tramite questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _01B {
            get {
                object obj = ResourceManager.GetObject("_01B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _01C {
            get {
                object obj = ResourceManager.GetObject("_01C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _01D {
            get {
                object obj = ResourceManager.GetObject("_01D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _01S {
            get {
                object obj = ResourceManager.GetObject("_01S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _02B {
            get {
                object obj = ResourceManager.GetObject("_02B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _02C {
            get {
                object obj = ResourceManager.GetObject("_02C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _02D {
            get {
                object obj = ResourceManager.GetObject("_02D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _02S {
            get {
                object obj = ResourceManager.GetObject("_02S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _03B {
            get {
                object obj = ResourceManager.GetObject("_03B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _03C {
            get {
                object obj = ResourceManager.GetObject("_03C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _03D {
            get {
                object obj = ResourceManager.GetObject("_03D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _03S {
            get {
                object obj = ResourceManager.GetObject("_03S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _04B {
            get {
                object obj = ResourceManager.GetObject("_04B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _04C {
            get {
                object obj = ResourceManager.GetObject("_04C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _04D {
            get {
                object obj = ResourceManager.GetObject("_04D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _04S {
            get {
                object obj = ResourceManager.GetObject("_04S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _05B {
            get {
                object obj = ResourceManager.GetObject("_05B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _05C {
            get {
                object obj = ResourceManager.GetObject("_05C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _05D {
            get {
                object obj = ResourceManager.GetObject("_05D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _05S {
            get {
                object obj = ResourceManager.GetObject("_05S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _06B {
            get {
                object obj = ResourceManager.GetObject("_06B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _06C {
            get {
                object obj = ResourceManager.GetObject("_06C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _06D {
            get {
                object obj = ResourceManager.GetObject("_06D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _06S {
            get {
                object obj = ResourceManager.GetObject("_06S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _07B {
            get {
                object obj = ResourceManager.GetObject("_07B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _07C {
            get {
                object obj = ResourceManager.GetObject("_07C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _07D {
            get {
                object obj = ResourceManager.GetObject("_07D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _07S {
            get {
                object obj = ResourceManager.GetObject("_07S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _08B {
            get {
                object obj = ResourceManager.GetObject("_08B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _08C {
            get {
                object obj = ResourceManager.GetObject("_08C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _08D {
            get {
                object obj = ResourceManager.GetObject("_08D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _08S {
            get {
                object obj = ResourceManager.GetObject("_08S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _09B {
            get {
                object obj = ResourceManager.GetObject("_09B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _09C {
            get {
                object obj = ResourceManager.GetObject("_09C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _09D {
            get {
                object obj = ResourceManager.GetObject("_09D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _09S {
            get {
                object obj = ResourceManager.GetObject("_09S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _10B {
            get {
                object obj = ResourceManager.GetObject("_10B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _10C {
            get {
                object obj = ResourceManager.GetObject("_10C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _10D {
            get {
                object obj = ResourceManager.GetObject("_10D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _10S {
            get {
                object obj = ResourceManager.GetObject("_10S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dorso {
            get {
                object obj = ResourceManager.GetObject("Dorso", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dorso1 {
            get {
                object obj = ResourceManager.GetObject("Dorso1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream localizzata.
        /// </summary>
        internal static System.IO.UnmanagedMemoryStream error {
            get {
                return ResourceManager.GetStream("error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;div align = &quot;justify&quot;&gt;
        ///&lt;strong&gt;SOLITARIO&lt;/strong&gt;&lt;/div&gt;
        ///&lt;div align=&quot;justify&quot;&gt;
        ///&lt;p&gt;La prima carta pescata dal mazzo viene collocata coperta su un apposito spazio. Le successive carte pescate
        ///possono essere sovrapposte a questa oppure collocate su uno spazio &lt;a class=&quot;more&quot; href=&quot;#&quot;&gt;Mostra tutto...&lt;/a&gt;
        ///vuoto destinato a tale scopo. Le carte pescate nella sequenza vengono collocate su altri spazi, in posizioni diverse.
        ///In queste posizioni le carte si sovrappongono consentendo di svelare quella successiva.
        ///Una posizione dove non c’è alcun...
        /// </summary>
        internal static string help {
            get {
                return ResourceManager.GetString("help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a &lt;p align = &quot;justify&quot;&gt;
        ///&lt;strong&gt;SOLITARIO&lt;/strong&gt;&lt;/p&gt;
        ///&lt;p align=&quot;justify&quot;&gt;
        ///&lt;p&gt;
        ///La prima carta pescata dal mazzo viene collocata coperta su un apposito spazio. Le successive carte pescate
        ///possono essere sovrapposte a questa oppure collocate su uno spazio vuoto destinato a tale scopo. Le 
        ///carte pescate nella sequenza vengono collocate su altri spazi, in posizioni diverse. In queste posizioni 
        ///le carte
        ///si sovrappongono consentendo di svelare quella successiva. Una posizione dove non c’è
        ///alcun...
        /// </summary>
        internal static string intro {
            get {
                return ResourceManager.GetString("intro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.IO.UnmanagedMemoryStream localizzata.
        /// </summary>
        internal static System.IO.UnmanagedMemoryStream italianSynthNeeded {
            get {
                return ResourceManager.GetStream("italianSynthNeeded", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Mazzo {
            get {
                object obj = ResourceManager.GetObject("Mazzo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RT_LR_Logo {
            get {
                object obj = ResourceManager.GetObject("RT_LR_Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

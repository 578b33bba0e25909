namespace Sound_Wax_Editor1.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sound_Wax_Editor1.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティを、
        ///   このリソース クラスを使用して行われるすべてのリソース検索に対してオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap l_arrow
        {
            get
            {
                object obj = ResourceManager.GetObject("l_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap l_arrow1
        {
            get
            {
                object obj = ResourceManager.GetObject("l_arrow1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap mute
        {
            get
            {
                object obj = ResourceManager.GetObject("mute", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap panelBack
        {
            get
            {
                object obj = ResourceManager.GetObject("panelBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap record_1
        {
            get
            {
                object obj = ResourceManager.GetObject("record_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap record_green
        {
            get
            {
                object obj = ResourceManager.GetObject("record_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap record1
        {
            get
            {
                object obj = ResourceManager.GetObject("record1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap recorder_red
        {
            get
            {
                object obj = ResourceManager.GetObject("recorder_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sondwaxeditor
        {
            get
            {
                object obj = ResourceManager.GetObject("sondwaxeditor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap soundwax
        {
            get
            {
                object obj = ResourceManager.GetObject("soundwax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap vol_trans
        {
            get
            {
                object obj = ResourceManager.GetObject("vol_trans", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap vol_trans_cross
        {
            get
            {
                object obj = ResourceManager.GetObject("vol_trans_cross", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型 (Icon など) のローカリズムされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap volume
        {
            get
            {
                object obj = ResourceManager.GetObject("volume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

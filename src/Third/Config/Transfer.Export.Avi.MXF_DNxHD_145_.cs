/*
 * Exposes the settings group stored under "Transfer/Export/Avi/MXF(DNxHD 145)" and its Video
 * subgroup as static lookups, plus GroupAccessor objects that hand out typed accessors for the
 * child settings. Nothing is cached: each Group read goes back to Cytaria.Config.Config.Util with
 * the current Key, and each accessor property builds a new object.
 */
namespace Third.Config {

    public partial class Transfer {
	    public partial class Export {
		    public partial class Avi {
                public partial class MXF_DNxHD_145_ {
			        public static Cytaria.Config.Group Group {
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
			        }

			        public static GroupAccessor GetAccessor() {
						return new GroupAccessor();
					}

                    public partial class Video {
				        public static Cytaria.Config.Group Group {
						    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
				        }

				        public static GroupAccessor GetAccessor() {
        					return new GroupAccessor();
        				}

						public partial class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_145_.Video> {
                            /// <summary>
                            /// Format is typed by the same profile enum that the DNxHD 220 and 220x
                            /// groups use; a new accessor is built on every read.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Video.Format, MxfDnxhd220_145VideoProfile> Format {
                                get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Video.Format, MxfDnxhd220_145VideoProfile>(); }
                            }
						}
						/// <summary>
						/// The store sees this path text, with parentheses and spaces; the class
						/// name with underscores is only its C# spelling.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(DNxHD 145)/Video";
					}
					public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_145_> {
                        public Transfer.Export.Avi.MXF_DNxHD_145_.Video.GroupAccessor Video {
                            get { return new Transfer.Export.Avi.MXF_DNxHD_145_.Video.GroupAccessor(); }
                        }
                        public Transfer.Export.Avi.MXF_DNxHD_145_.Audio.GroupAccessor Audio {
                            get { return new Transfer.Export.Avi.MXF_DNxHD_145_.Audio.GroupAccessor(); }
                        }
					}
					public static string Key = "Transfer/Export/Avi/MXF(DNxHD 145)";
				}
			}
        }
    }
}

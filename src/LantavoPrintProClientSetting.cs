/*
 * Supplies the PrintPro client's fixed setting data: its client type, the ApplicationData special
 * folder, two fixed names, and a callback that forces plain TCP connections.
 */
using System;
using System.Runtime.Serialization;
using De.Lantavo.Client.Common;
using De.Lantavo.Common;

namespace De.Lantavo.Client.RichClient
{
	[DataContract]
	public class LantavoPrintProClientSetting : LantavoWpfClientSettingBase
	{
		public override LantavoClientSettingStaticData GetExternalInitializationData()
		{
			return (new LantavoClientSettingStaticData(
				LantavoClientTypes.PrintPro,
				Environment.SpecialFolder.ApplicationData,
				"DORRELOR PrintPro",
				"DORRELOR_PrintPro.dat",
				false,
				null,
				ccs =>
					{
						// The callback sets TCP with security turned off, replacing whatever
						// connection values the passed settings object held.
						ccs.ClientConnectionType = LantavoClientConnectionType.TCP;
						ccs.UseSecuredConnection = false;
					}));
		}
	}
}

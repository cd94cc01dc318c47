/*
 * The tests set the static application name and build a fresh ResourceMngr each time. They check
 * that its strings carry the product and company for that name, and that GetObject returns the
 * unadjusted text. They also check that every public constant key in exnConsts, except the four
 * row type codes, has text.
 */
using System.Collections.Generic;
using System.Reflection;
using ILStandardLIB;
using RsrcMngr;
using Xunit;

namespace RsrcMngr.Tests
{
	// One class: ilStandardLIB.ApplicationName is static, and xunit runs a class's tests one at a time.
	public class ResourceMngrTests
	{
		[Theory]
		[InlineData("ExtrAXION", "Syberel ExtrAXION", "Syberel")]
		[InlineData("KolayMetrajAMP", "Contoso Kolay Metraj", "Contoso")]
		[InlineData("Mumble", "QTO Booster", "Fabrikam")]
		[InlineData("QTOBooster", "QTO Booster", "Fabrikam")]
		public void MessagesCarryTheProductAndCompanyOfTheApplication(string applicationName, string product, string company)
		{
			// This must be set before the manager is built. The Mumble case expects the same texts
			// as QTOBooster.
			ilStandardLIB.ApplicationName = applicationName;
			ResourceMngr mngr = new ResourceMngr();
			Assert.Equal("Do you want to exit " + product + "?", mngr.GetString(exnConsts.ConfirmExit));
			Assert.Equal("The " + company + " server is not available.", mngr.GetString(exnConsts.ServerNotAvailable));
			Assert.Equal(product + " trial version by " + company, mngr.GetString(exnConsts.TrialVersionLabel));
		}

		[Fact]
		public void GetObjectGivesTheStoredTextAndUnknownKeysGiveNull()
		{
			ResourceMngr mngr = new ResourceMngr();
			Assert.Equal("Do you want to exit {APP}?", mngr.GetObject(exnConsts.ConfirmExit));
			Assert.Null(mngr.GetObject("NoSuchKey"));
			Assert.Null(mngr.GetString("NoSuchKey"));
			Assert.Equal("exnLog", mngr.logName);
		}

		[Fact]
		public void EveryKeyButTheRowTypeCodesHasAText()
		{
			ResourceMngr mngr = new ResourceMngr();
			List<string> codes = new List<string> { exnConsts.MeasurementRowType, exnConsts.RowTypeProthema, exnConsts.GroupRowType, exnConsts.WIRowType };
			List<string> missing = new List<string>();
			foreach(FieldInfo field in typeof(exnConsts).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				// GetRawConstantValue works only on const fields, so each public static field of
				// exnConsts is expected to be a string constant.
				string key = (string)field.GetRawConstantValue();
				if(!codes.Contains(key) && string.IsNullOrEmpty(mngr.GetString(key)))
					missing.Add(key);
			}
			Assert.Empty(missing);
		}
	}
}

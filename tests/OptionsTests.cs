/*
 * Checks that RAMOptions comes back unchanged after a save and load through an XML file in the
 * temp folder, and that a damaged file makes LoadFromFile throw InvalidDataException with a
 * readable message. Each test instance gets its own file name from a new GUID, and Dispose deletes
 * that file afterwards. Groups lists the three settings groups in one fixed order, so default,
 * changed and loaded options can be compared group by group through reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using RamMachine.Metadata.Options;
using Xunit;

namespace RamMachine.Tests
{
	public class OptionsTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so no two tests share this file.
		/// </summary>
		private readonly string m_FileName = Path.Combine(Path.GetTempPath(), "RamMachineOptions-" + Guid.NewGuid().ToString("N") + ".xml");

		public void Dispose()
		{
			File.Delete(m_FileName);
		}

		private static object[] Groups(RAMOptions options)
		{
			return new object[] { options.AnimationSettings, options.AppearanceSettings, options.MiscellaneousSettings };
		}

		[Fact]
		public void SavedOptionsLoadBackWithEveryChangedValue()
		{
			RAMOptions options = new RAMOptions();
			options.AnimationSettings.ShowInstructionExecution = false;
			options.AnimationSettings.ShowCopyingInstructionToProcessor = false;
			options.AnimationSettings.AnimationSpeed = 200;
			// Each colour property gets its own red component (1, 2, 3 and so on) at alpha 128.
			// This lets the comparison below notice two colours swapped on loading.
			int shade = 1;
			foreach (PropertyInfo colour in typeof(AppearanceSettings).GetProperties())
			{
				colour.SetValue(options.AppearanceSettings, Color.FromArgb(128, shade++, 90, 200));
			}
			options.MiscellaneousSettings.UILanguageID = "pl-PL";
			options.MiscellaneousSettings.AskBeforeRunningProgramAtFullSpeed = false;
			options.MiscellaneousSettings.PlaySoundAfterProgramVerification = false;
			options.MiscellaneousSettings.MarkProgramLinesDuringExecution = false;
			options.MiscellaneousSettings.MarkedProgramLinesGradientColour = Color.Navy;
			options.MiscellaneousSettings.NumberOfVisibleInputTapeFields = 1;
			options.MiscellaneousSettings.NumberOfVisibleOutputTapeFields = 20;

			options.SaveToFile(m_FileName);
			RAMOptions loaded = RAMOptions.LoadFromFile(m_FileName);

			object[] defaultGroups = Groups(new RAMOptions());
			object[] changedGroups = Groups(options);
			object[] loadedGroups = Groups(loaded);
			for (int i = 0; i < changedGroups.Length; i++)
			{
				foreach (PropertyInfo setting in changedGroups[i].GetType().GetProperties())
				{
					// Every setting must first differ from its default; a setting left at the
					// default would pass the round trip even if it were never saved.
					Assert.NotEqual(setting.GetValue(defaultGroups[i]), setting.GetValue(changedGroups[i]));
					Assert.Equal(setting.GetValue(changedGroups[i]), setting.GetValue(loadedGroups[i]));
				}
			}
		}

		[Theory]
		[InlineData("<RAMOptions><AnimationSettings>", "damaged")]
		[InlineData("<RAMOptions><AnimationSettings><AnimationSpeed>500</AnimationSpeed></AnimationSettings></RAMOptions>", "AnimationSettings.AnimationSpeed")]
		public void DamagedFileThrowsReadableMessage(string content, string expectedInMessage)
		{
			File.WriteAllText(m_FileName, content);

			InvalidDataException ex = Assert.Throws<InvalidDataException>(() => RAMOptions.LoadFromFile(m_FileName));

			// The message must name both the file and the part that failed.
			Assert.Contains(m_FileName, ex.Message);
			Assert.Contains(expectedInMessage, ex.Message);
		}
	}
}

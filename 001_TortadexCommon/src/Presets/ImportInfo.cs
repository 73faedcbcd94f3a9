/*
 * Bundles an import action with its preset data and an optional new preset name, which defaults to
 * null.
 */
using System;

namespace Tortadex.Common.Presets
{
	public class ImportInfo
	{
		public ImportInfo(ImportAction action, PresetData data, string newPresetName = null)
		{
			Action = action;
			Preset = data;
			NewPresetName = newPresetName;
		}

		public ImportAction Action { get; set; }
		public PresetData Preset { get; set; }
		public String NewPresetName { get; set; }
	}
}

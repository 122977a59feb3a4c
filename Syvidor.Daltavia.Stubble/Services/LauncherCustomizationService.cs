using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;

namespace Syvidor.Daltavia.Stubble.Services
{
	public interface ILauncherCustomizationService
	{
		/// <summary>
		/// The controls that the launcher places by their LauncherControlAttribute.
		/// </summary>
		IEnumerable<Control> CustomControls { get; }
	}

	public class LauncherCustomizationService : ILauncherCustomizationService
	{
		/// <summary>
		/// Null custom controls means none.
		/// </summary>
		public LauncherCustomizationService(string groupName, string demoTitle, IEnumerable<Control> customControls)
		{
			GroupName = groupName;
			DemoTitle = demoTitle;
			CustomControls = customControls ?? Enumerable.Empty<Control>();
		}

		public string GroupName { get; }
		public string DemoTitle { get; }
		public IEnumerable<Control> CustomControls { get; }
	}

	/// <summary>
	/// Where in the launcher a custom control goes.
	/// </summary>
	public enum TargetGrid
	{
		RenderSettings,
		PlaybackOptions,
		SplashImage
	}

	/// <summary>
	/// Marks a control class for the launcher: the grid it goes into, and the label shown beside it
	/// (none when DisplayName is null).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class LauncherControlAttribute : Attribute
	{
		public LauncherControlAttribute(TargetGrid targetGrid, string displayName = null)
		{
			TargetGrid = targetGrid;
			DisplayName = displayName;
		}

		public TargetGrid TargetGrid { get; }
		public string DisplayName { get; }
	}

	public static class LauncherControlAttributeExtensions
	{
		/// <summary>
		/// The type's LauncherControlAttribute, or null where it has none.
		/// </summary>
		public static LauncherControlAttribute GetLauncherControlAttributeOrDefault(this Type type)
		{
			return type.GetCustomAttribute<LauncherControlAttribute>();
		}
	}
}

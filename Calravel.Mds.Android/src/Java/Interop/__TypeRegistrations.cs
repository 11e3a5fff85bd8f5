/*
 * Registers the Java package com/movesense/mds with TypeManager, together with a lookup function
 * that maps that package's Java class names to managed type names. On its first call, the lookup
 * builds the table of mappings and keeps it in a static field. It then resolves the matching entry
 * with Type.GetType.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Stays null until the first lookup fills it, and the same array is reused after that.
		/// </summary>
		static string[]? package_com_movesense_mds_mappings;

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string[] {
					"com/movesense/mds",
				},
				new global::System.Converter <string, global::System.Type> [] {
					lookup_com_movesense_mds_package,
				}
			);
		}

		/// <summary>
		/// The warning is suppressed because Type.GetType gets a name that is only known at run
		/// time, which trimming analysis cannot follow.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			// Returns null when no mapping matches javaType, and then no Type.GetType call is
			// made.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType is null ? null : global::System.Type.GetType (managedType);
		}

		static global::System.Type? lookup_com_movesense_mds_package (string klass)
		{
			if (package_com_movesense_mds_mappings == null) {
				// Each entry pairs a Java class name with a managed type name, split by a colon;
				// Java nested classes appear with $.
				package_com_movesense_mds_mappings = new string[] {
					"com/movesense/mds/BLEWrapper:Calravel.Mds.Android.BLEWrapper",
					"com/movesense/mds/BLEWrapper$ConnectedDevices:Calravel.Mds.Android.BLEWrapper/ConnectedDevices",
					"com/movesense/mds/BLEWrapper$WbAddress:Calravel.Mds.Android.BLEWrapper/WbAddress",
					"com/movesense/mds/BuildConfig:Calravel.Mds.Android.BuildConfig",
					"com/movesense/mds/Logger:Calravel.Mds.Android.Logger",
					"com/movesense/mds/Logger$LogLevel:Calravel.Mds.Android.Logger/LogLevel",
					"com/movesense/mds/Mds:Calravel.Mds.Android.Mds",
					"com/movesense/mds/Mds$Builder:Calravel.Mds.Android.Mds/Builder",
					"com/movesense/mds/MdsException:Calravel.Mds.Android.MdsException",
					"com/movesense/mds/MdsHeader:Calravel.Mds.Android.MdsHeader",
					"com/movesense/mds/MdsResponse:Calravel.Mds.Android.MdsResponse",
					"com/movesense/mds/SDSInternalWrapper:Calravel.Mds.Android.SDSInternalWrapper",
					"com/movesense/mds/SDSInternalWrapper$DebugLevel:Calravel.Mds.Android.SDSInternalWrapper/DebugLevel",
					"com/movesense/mds/SDSInternalWrapper$ServiceType:Calravel.Mds.Android.SDSInternalWrapper/ServiceType",
				};
			}
			// An unmapped class name gives null.
			return Lookup (package_com_movesense_mds_mappings, klass);
		}
	}
}

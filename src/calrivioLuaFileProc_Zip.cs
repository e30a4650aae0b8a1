/*
 * Serves Lua source from in-memory zip archives. Callers register archives with
 * AddCalrivioZipFile. ReadFile returns the extracted entry named after the module plus ".lua" from
 * the first registered archive that has it, or null. Static loaders build the "ToLua" and
 * "Launcher" archives from Resources once and keep them for every later call. Launcher can fall
 * back to a binary asset and is DES-decrypted, while ToLua bytes are used as stored.
 */
using System.Collections.Generic;

using calrivio;
using LuaInterface;
using UnityEngine;

public class calrivioLuaFileProc_Zip : ILuaFileProc
{
	/// <summary>
	/// Set only on a successful load, so a failed load leaves them null and the next call tries
	/// again.
	/// </summary>
	static private calrivioZipFile sharedToLua;
	static private calrivioZipFile sharedLauncher;

	/// <summary>
	/// Searched in registration order, so when two archives share a name the earliest wins.
	/// </summary>
	private List<calrivioZipFile> zipFiles = new List<calrivioZipFile>();

	public calrivioLuaFileProc_Zip()
	{

	}

	public void AddCalrivioZipFile(calrivioZipFile zip)
	{
		if (null == zip)
		{
			return;
		}

		zipFiles.Add(zip);
		// Builds the entry index at registration, before any ReadFile lookup needs it.
		zip.CacheEntry();
	}

	public string FindFile(string fileName)
	{
		return fileName;
	}

	public byte[] ReadFile(string fileName)
	{
		foreach (var zip in zipFiles)
		{
			if (null == zip)
			{
				continue;
			}

			var entry = zip.GetEntryByName(fileName + ".lua");
			if (null == entry)
			{
				continue;
			}

			// Returns on the first match without looking at later archives.
			return zip.Extract(entry);
		}

		return null;
	}

	public string FindFileError(string fileName)
	{
		return "Can't find file \'" + fileName + "\' in calrivioZipFile";
	}



	public static calrivioZipFile Load_ToLua()
	{
		if (sharedToLua != null)
		{
			return sharedToLua;

		}

		TextAsset t = UnityEngine.Resources.Load<TextAsset>("ToLua");
		if (null == t || null == t.bytes)
		{
			return null;
		}

		// These bytes are wrapped without decryption, unlike the Launcher archive.
		sharedToLua = new calrivioZipFile(t.bytes);

		return sharedToLua;
	}

	public static calrivioZipFile Load_Launcher()
	{
		if (sharedLauncher != null)
		{
			return sharedLauncher;

		}

		TextAsset t = UnityEngine.Resources.Load<TextAsset>("Launcher");

		byte[] sourceBytes = null;

		// A missing or empty Resources asset falls back to Launcher.zip from the binary assets.
		if (null == t || null == t.bytes)
		{
			calrivioLogUtil.GLog("Launcher(Resoure): Load failed, Try Load from BinaryAssets.");

			sourceBytes = calrivio.GResources.LoadBinary("Launcher.zip");

			if (sourceBytes == null)
			{
				calrivioLogUtil.GError("BinaryAssets/Launcher.zip : Load failed. ");
				calrivioLogUtil.GError("Launcher initialize failed !!!");
				return null;
			}
		}
		else
		{
			sourceBytes = t.bytes;
		}

		// Both sources are decrypted the same way, and a null result returns before anything is
		// cached.
		sourceBytes = calrivioDesHelper.Decrypt(sourceBytes, 0, sourceBytes.Length, calrivio.LuaHelper.LuaDesKey, calrivio.LuaHelper.LuaDesIV);
		if (sourceBytes == null)
		{
			calrivioLogUtil.GError("Launcher : Decrypt failed.");
			return null;
		}

		sharedLauncher = new calrivioZipFile(sourceBytes);

		return sharedLauncher;
	}
}

/*
 * Loads a Lua module's bytes from an encrypted packed file on disk. ReadFile tries each root
 * folder in turn, first under the persistent data path and then under streaming assets, checking
 * the cached file lists. It reads the first file found, DES-decrypts it, and copies out the entry
 * named after the module plus ".lua". FindFile returns the name unchanged, so all lookup happens
 * in ReadFile.
 */
using System;
using System.IO;

using calrivio;
using LuaInterface;
using UnityEngine;

public class calrivioLuaFileProc_BufferPacker : ILuaFileProc
{
	/// <summary>
	/// Search order matters: ReadFile stops at the first folder whose packed file is listed.
	/// </summary>
	protected static string[] LuaRootFolder = new string[] { "Lua", "ToLua", "Launcher" };

	public calrivioLuaFileProc_BufferPacker()
	{

	}

	public string FindFile(string fileName)
	{
		return fileName;
	}

	public byte[] ReadFile(string fileName)
	{
		string path = null;
		for (int folderLoop = 0; folderLoop < LuaRootFolder .Length; folderLoop ++)
		{
			//
			// find lua file
			//
			string luaFilePath = AssetBinaryObject.binaryPath + "/" + LuaRootFolder[folderLoop] + "/" + fileName + ".lua";
			// The rename runs before either location prefix, so both lookups use the same relative
			// path.
			luaFilePath = AppReviewCheck.RenameAsset(luaFilePath);

			string fileToCheck = Application.persistentDataPath + "/" + luaFilePath;

			// Within one folder, a copy under the persistent data path takes precedence over the
			// streaming assets one.
			if (!AssetBundleManager.FileExistInCachedSandboxFileList(fileToCheck, true))
			{
				fileToCheck = Application.streamingAssetsPath + "/" + luaFilePath;

				// 不能使用 FileExist
				// 而要使用 索引文件列表, 因为Android,iOS不存在所谓的文件夹
				// 要么是文件，要么是 compress url

				if (!AssetBundleManager.FileExistInCachedBundleBinaryFileList(fileToCheck, true))
				{
					continue;
				}
			}

			path = fileToCheck;

			break;
		}

		// Still null when no folder matched in either location.
		if (string.IsNullOrEmpty(path))
		{
			Debug.LogError("ReadBufferPackerFile FAILED : can not find " + fileName + " 's BufferPacker ");
			return null;
		}

		byte[] dstBuffer;

		try
		{
            byte[] encrypData = System.IO.File.ReadAllBytes(path);
            // The packed file is found by the module path, then the inner entry is looked up by
            // the same name plus ".lua".
            encrypData = calrivioDesHelper.Decrypt(encrypData, 0, encrypData.Length, calrivio.LuaHelper.LuaDesKey, calrivio.LuaHelper.LuaDesIV);

            BufferPacker luaPcker = new BufferPacker(encrypData);
            BufferPacker.BufferSlice slice = luaPcker.GetBufferByName(fileName + ".lua");
			// An offset of zero counts as "not found".
			if (slice.BufOffset == 0)
			{
				Debug.LogError("ReadBufferPackerFile FAILED : can not find " + fileName + " in " + path);
				return null;
			}

			dstBuffer = new byte[slice.BufSize];
			// Copies only the slice; for example, offset 128 with size 40 gives a new 40-byte
			// array.
			System.Buffer.BlockCopy(luaPcker.GetRawBuffer(), slice.BufOffset , dstBuffer, 0, slice.BufSize);
		}
		catch (Exception e)
		{
			Debug.LogError("ReadBufferPackerFile FILAED : " + e.Message);
			return null;
		}

		return dstBuffer;
	}

	public string FindFileError(string fileName)
	{
		return "Can't find file \'" + fileName + "\' in calrivioBufferPacker";
	}
}

/*
 * Saves and loads single objects as binary-serialized files in roaming isolated storage scoped to
 * user, assembly and domain. StoreObject serializes into memory and then writes the bytes through
 * GetStreamForWrite, or deletes the file when given null; RestoreObject reads through
 * GetStreamForRead and deserializes. Both swallow exceptions, so callers see only a null result or
 * a silently skipped save.
 */
using System;
using Pelnomex.Settings.Storage;

namespace Pelnomex.Settings.Storage {
	using System;
	using System.IO;
	using System.IO.IsolatedStorage;
	using System.Runtime.Serialization.Formatters.Binary;

	public sealed class UserSettings
	{
		/// <summary>
		/// Every helper opens its store from this one scope, so files written by StoreObject are
		/// the ones RestoreObject and DeleteFile find.
		/// </summary>
		const IsolatedStorageScope scope = IsolatedStorageScope.User | IsolatedStorageScope.Assembly | IsolatedStorageScope.Domain | IsolatedStorageScope.Roaming;

		UserSettings() {}

		public static object RestoreObject(string filename)
		{
			Stream stream = null;
			try
			{
				stream = GetStreamForRead(filename);
				if (stream == null)
					return null;
				BinaryFormatter formatter = new BinaryFormatter();
				return formatter.Deserialize(stream);
			}
			catch
			{
				// A failed read or deserialization gives the same null as a missing file.
				return null;
			}
			finally
			{
				if (stream!=null)
					stream.Close();
			}
		}

		public static void StoreObject(string filename, object obj)
		{
			// Storing null removes any saved file, so a later RestoreObject returns null.
			if (obj == null)
			{
				DeleteFile(filename);
				return;
			}

			Stream stream = null;
			try
			{
				// Serialized in memory first, so a failure leaves the saved file as it was.
				BinaryFormatter formatter = new BinaryFormatter();
				MemoryStream buffer = new MemoryStream();
				formatter.Serialize(buffer, obj);
				stream = GetStreamForWrite(filename);
				if (stream == null)
					return;
				buffer.WriteTo(stream);
			}
			catch(Exception ex)
			{
				// Failures are only written to the console; the caller gets no signal.
				Console.WriteLine(ex.ToString());
				return;
			}
			finally
			{
				if (stream!=null)
					stream.Close();
			}
		}
		static IsolatedStorageFile GetIsolatedStore()
		{
			return IsolatedStorageFile.GetStore(scope, null, null);
		}

		public static Stream GetStreamForWrite(string filename)
		{
			IsolatedStorageFile storeFile = GetIsolatedStore();
			// FileMode.Create truncates an existing file, so a shorter new payload leaves no old
			// trailing bytes.
			Stream stream = new IsolatedStorageFileStream(filename, FileMode.Create, storeFile);
			return stream;
		}
		public static Stream GetStreamForRead(string filename)
		{
			IsolatedStorageFile storeFile = GetIsolatedStore();
			// This existence check matters: without it, OpenOrCreate would create an empty file on
			// every read of a missing name.
			string[] fileNames = storeFile.GetFileNames(filename);
			if (fileNames.Length == 0)
				return null;
			Stream stream = new IsolatedStorageFileStream(filename, FileMode.OpenOrCreate, storeFile);
			return stream;
		}
		public static void DeleteFile(string fileName)
		{
			IsolatedStorageFile storeFile = GetIsolatedStore();
			string[] fileNames = storeFile.GetFileNames(fileName );
			if (fileNames.Length == 0)
				return;
			storeFile.DeleteFile(fileName);
			return;
		}

	}
}

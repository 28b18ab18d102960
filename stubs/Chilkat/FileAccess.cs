// Stand-in for Chilkat's FileAccess (see Http.cs): whole files read and written with the
// framework. A failure gives null (or false) and LastMethodSuccess == false.
using System;
using System.IO;

namespace Chilkat
{
    public class FileAccess
    {
        public bool LastMethodSuccess { get; private set; }

        public byte[] ReadEntireFile(string filePath)
        {
            LastMethodSuccess = false;
            try
            {
                byte[] bytes = File.ReadAllBytes(filePath);
                LastMethodSuccess = true;
                return bytes;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool WriteEntireFile(string filePath, byte[] fileData)
        {
            LastMethodSuccess = false;
            try
            {
                File.WriteAllBytes(filePath, fileData);
                LastMethodSuccess = true;
            }
            catch (Exception)
            {
            }
            return LastMethodSuccess;
        }
    }
}

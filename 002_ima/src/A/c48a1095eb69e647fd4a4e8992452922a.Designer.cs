using System;
using System.Text;

namespace A
{
    internal class c48a1095eb69e647fd4a4e8992452922a
    {
        static c48a1095eb69e647fd4a4e8992452922a()
        {
            _lazyWorkMemory1 = null;
            _lazyWorkMemory2 = null;
            _maxSize1 = int.MaxValue;
            _maxSize2 = int.MinValue;
            _lazyWorkMemory1 = new System.IO.MemoryStream(0);
            _lazyWorkMemory2 = new System.IO.MemoryStream(0);
            _lazyLocker = new object();
        }

        public c48a1095eb69e647fd4a4e8992452922a()
        {
        }


        private static string GetAssemblyShortName(System.Reflection.Assembly assembly)
        {
            string name = assembly.FullName;

            int pos = name.IndexOf(',');
            if (pos >= 0)
                name = name.Substring(0, pos);

            return name;
        }

        //--------------------------------------------------------------------

        private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly)
        {
            try
            {
                string name = assembly.FullName;

                int pos = name.IndexOf("PublicKeyToken=");
                if (pos < 0)
                    pos = name.IndexOf("publickeytoken=");

                if (pos < 0)
                    return null;

                pos += 15;
                if (name[pos] == 'n' || name[pos] == 'N')
                    return null;

                string token = name.Substring(pos, 16);
                long value = long.Parse(token, System.Globalization.NumberStyles.HexNumber);

                byte[] mapped = System.BitConverter.GetBytes(value);
                System.Array.Reverse(mapped);
                return mapped;
            }
            catch
            {
            }
            
            return null;
        }

        //--------------------------------

        internal static byte[] cd2245437df7e62e0fcdb68db9df6d263(System.IO.Stream stream)
        {
            lock (_lazyLocker)
            {
                return c504cd0fa1e33fe72011dd9af81f81de2(97L, stream);
            }
        }

        //--------------------------------

        internal static byte[] c67109e54948efa52fb369bbf332673f2(long tag, System.IO.Stream stream)
        {
            try
            {
                return cd2245437df7e62e0fcdb68db9df6d263(stream);
            }
            catch (System.Security.HostProtectionException)
            {
                return c504cd0fa1e33fe72011dd9af81f81de2(97L, stream);
            }
        }

        //--------------------------------

        internal static byte[] c504cd0fa1e33fe72011dd9af81f81de2(long tag, System.IO.Stream stream)
        {
            System.IO.Stream inputStream = stream;
            System.IO.MemoryStream mcString = null;

            /////
            ushort cs1 = (ushort)stream.ReadByte();
            cs1 = (ushort)~cs1;
            for (int i = 1; i < 4; i++)
            {
                int b = stream.ReadByte();            
            }
            /////

            if ((cs1 & 0x2) != 0)
            {
                //-----------------------------------------decrypt

                System.Security.Cryptography.DESCryptoServiceProvider DES = new System.Security.Cryptography.DESCryptoServiceProvider();

                byte[] IV = new byte[8];
                stream.Read(IV, 0, 8);
                DES.IV = IV;

                bool isEmpty = true;
                byte[] key = new byte[8];
                stream.Read(key, 0, 8);
                foreach (byte b in key)
                    if (b != 0)
                    {
                        isEmpty = false;
                        break;
                    }
                if (isEmpty) key = GetPublicKeyToken(System.Reflection.Assembly.GetExecutingAssembly());

                DES.Key = key;

                //--------------------
                        
                if (_lazyWorkMemory1 == null)
                {
                    if (_maxSize1 == int.MaxValue)
                        _lazyWorkMemory1.Capacity = (int)stream.Length;
                    else
                        _lazyWorkMemory1.Capacity = _maxSize1;
                }

                _lazyWorkMemory1.Position = 0L;

                System.Security.Cryptography.ICryptoTransform ElGamal = DES.CreateDecryptor();

                int blockSize = ElGamal.InputBlockSize;
                int outSize = ElGamal.OutputBlockSize;
                byte[] buffer1 = new byte[ElGamal.OutputBlockSize];
                byte[] buffer2 = new byte[ElGamal.InputBlockSize];

                int pos = (int)stream.Position;
                while (pos + blockSize < stream.Length)
                {
                    int nRead = stream.Read(buffer2, 0, blockSize);
                    int cnt = ElGamal.TransformBlock(buffer2, 0, blockSize, buffer1, 0);
                    _lazyWorkMemory1.Write(buffer1, 0, cnt);

                    pos += blockSize;
                }
                stream.Read(buffer2, 0, (int)(stream.Length - pos));
                byte[] tb = ElGamal.TransformFinalBlock(buffer2, 0, (int)(stream.Length - pos));

                _lazyWorkMemory1.Write(tb, 0, tb.Length);

                inputStream = _lazyWorkMemory1;
                inputStream.Position = 0L;

                mcString = _lazyWorkMemory1;
            }

            if ((cs1 & 0x8) != 0)
            {
			    try 
			    {
                    if (_lazyWorkMemory2 == null)
                    {
                        if (_maxSize2 == int.MinValue)
                            _lazyWorkMemory2.Capacity = (int)inputStream.Length * 2;
                        else
                            _lazyWorkMemory2.Capacity = _maxSize2;
                    }
				    
                    _lazyWorkMemory2.Position = 0L;

				    //-----------------------------------------decompress
				    System.IO.Compression.DeflateStream ds = new System.IO.Compression.DeflateStream(inputStream, System.IO.Compression.CompressionMode.Decompress);

				    int len = 1000;
				    byte[] buffer = new byte[len];
				    int cnt = 0;

				    do
				    {
					    cnt = ds.Read(buffer, 0, len);
					    if (cnt > 0)
                            _lazyWorkMemory2.Write(buffer, 0, cnt);
				    } while (cnt >= len);

                    mcString = _lazyWorkMemory2;
			    }
			    catch(System.Exception)
			    {
			    }
            }

            /////

            if (mcString != null)
		        return mcString.ToArray();
	        
            ////////

            byte[] retB = new byte[stream.Length - stream.Position];
            int cntB = stream.Read(retB, 0, retB.Length);

            return retB;
        }

        //--------------------------------------------------------------------

        private static object _lazyLocker;

        private static System.IO.MemoryStream _lazyWorkMemory1;
        private static System.IO.MemoryStream _lazyWorkMemory2;
        private static int _maxSize1;
        private static int _maxSize2;
    }
}

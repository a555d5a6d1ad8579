/*
 * Checks an embedded licence resource once, in the static constructor, and records the outcome in
 * initializationException. The constructor searches the assemblies on the call stack for the
 * resource and loads it as XML. It then hashes a formatted string built from three root attributes
 * with MD5 and compares the Base64 result with the root element's text. Finally, it checks the
 * executing assembly's version against the product attribute. A null initializationException means
 * every check passed. EnforceValidity reads that state and, at most once per 15 minutes, shows the
 * stored message and throws the stored object.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;
using System.Reflection;

namespace Licensing
{
internal static class LicenseGate {
    private static object initializationException;
    private static DateTime lastHeartbeat;
    private static readonly object eula;
    
    static LicenseGate() {
        // The field starts out holding an error object, so every early return leaves a failure
        // recorded. Only reaching the end of the constructor clears it.
        initializationException = bx.LicenseErrors.eoz();
        // The heartbeat starts at class initialisation, so calls to EnforceValidity in the first
        // 15 minutes return without throwing, even when a check failed.
        lastHeartbeat = DateTime.Now;
        // Holds the decoded resource name, which findEULAResourceStream matches exactly or as a
        // suffix.
        eula = StringDecoder.DecodeBase64Text("cwByAC4AbABpAGMAZQBuAHMAZQA=");
        
        var stream = findEULAResourceStream();
        if (stream == null) {
            initializationException = bx.LicenseErrors.epa();
            return;
        }
        
        TextReader eulaTextReader = new StreamReader(stream, Encoding.UTF8);
        try {
            var xml = new XmlDocument();
            xml.Load(eulaTextReader);
            
            var productId = xml.DocumentElement.GetAttribute(
                StringDecoder.DecodeBase64Text("UAByAG8AZAB1AGMAdABJAEQA"));
            var versionInfo = xml.DocumentElement.GetAttribute(StringDecoder.DecodeBase64Text(""));
            var seed = xml.DocumentElement.GetAttribute(StringDecoder.DecodeBase64Text("UwBlAGUAZAA="));
            var expectedVerificationString 
                = xml.DocumentElement.InnerText;
                
            // The decoded format string is applied to productId, versionInfo and seed, in that
            // order. Changing an attribute or the order changes the hash.
            var computedSource = string.Format(
                StringDecoder.DecodeBase64Text(
                    "IwByAGUAYwBvAGcAbgBpAHoAZQAhADoAewAwAH0AOwB7ADEAfQA7AHsAMgB9AA=="), 
                productId, versionInfo, seed);
                
            var hashAlgorithm = MD5.Create();
            var bytesHashed = hashAlgorithm.ComputeHash(
                Encoding.UTF8.GetBytes(computedSource));
            // An MD5 digest is 16 bytes, which gives 24 Base64 characters. The comparison with
            // InnerText is exact, so any extra whitespace in the element text fails it.
            var computedVerificationString = Convert.ToBase64String(bytesHashed);
            
            // Detect Tampering.
            if (expectedVerificationString != computedVerificationString) {
                initializationException = bx.LicenseErrors.epc();
                return;
            }
            
            // Detect a licence issued for another version.
            var assemblyName = Assembly.GetExecutingAssembly().GetName();
            var productVersion = assemblyName.Version;
            // Major * 16 + Minor must equal int.Parse(productId).
            if (productVersion.Major * 16 + productVersion.Minor != int.Parse(productId)) {
                initializationException = bx.LicenseErrors.epd();
                return;
            }
        }
        catch {
            initializationException = bx.LicenseErrors.epb();
            return;
        }
        finally {
            // Disposing the StreamReader also closes the underlying resource stream.
            if (eulaTextReader != null)
                eulaTextReader.Dispose();
        }
        
        initializationException = null;
    }


    // Searches the assemblies on the call stack for the embedded licence resource.
    private static Stream findEULAResourceStream() {
        var stackTrace = new StackTrace();
        var stackFrames = stackTrace.GetFrames();
        
        // Frames run from this method outward to the outermost caller, and the first assembly with
        // a matching resource wins. A null frame, method, declaring type or assembly skips that
        // frame.
        for (int index = 0; index < stackFrames.Length; index++) {
            var stackFrame = stackFrames[index];
            
            var method = (stackFrame != null) ? stackFrame.GetMethod() : null;
            var declaringType = (method != null) ? method.DeclaringType : null;
            var assembly = (declaringType != null) ? declaringType.Assembly : null;
            var resourceNames = (assembly != null) ? assembly.GetManifestResourceNames() : null;
            if (resourceNames == null) {
                continue;
            }
            
            foreach (var resourceName in resourceNames) {
                // A name matches if it equals eula exactly, or ends with a decoded prefix followed
                // by eula, so longer manifest names with that ending are found too.
                if (resourceName == (string) eula ||
                    resourceName.EndsWith(string.Concat(StringDecoder.DecodeBase64Text("LgA="), eula))) {
                    return assembly.GetManifestResourceStream(resourceName);
                }
            }
        }
        
        return null;
    }
    
    internal static DateTime GetCurrentTime() {
        return DateTime.Now;
    }
    
    internal static TimeSpan GetTimeDifference(DateTime x, DateTime y) {
        return x - y;
    }
    
    internal static bool IsLongerThan(TimeSpan x, TimeSpan y){
        return x > y;
    }
    
    internal static Object GetExceptionMessage(Object obj) {
        return ((Exception)obj).Message;
    }
    
    internal static DialogResult ShowMessage(Object obj) {
        return MessageBox.Show((string)obj);
    }
    
    internal static void EnforceValidity() {
        if (initializationException == null) {
            return;
        }
        
        // For example, if the last heartbeat was 10:00, a call at 10:10 returns silently. A call
        // at 10:16 resets the heartbeat, shows the message and throws. The heartbeat is reset
        // before the throw, so the next throw needs another 15 minutes.
        if (IsLongerThan(GetTimeDifference(GetCurrentTime(), lastHeartbeat), new TimeSpan(0, 15, 0))) {
            lastHeartbeat = GetCurrentTime();
            var message = GetExceptionMessage(initializationException);
            ShowMessage(message);
            // The same stored object is thrown every time, and the cast requires it to be an
            // Exception.
            throw (Exception) initializationException;
        }
    }

    /// <summary>
    /// These helpers cast their object arguments before calling the framework, so an argument of
    /// the wrong type throws InvalidCastException.
    /// </summary>
    internal static object GetStackFrames(Object obj) {
        return ((StackTrace)obj).GetFrames();
    }
    
    internal static object GetFrameMethod(Object obj) {
        return ((StackFrame)obj).GetMethod();
    }
    
    internal static Type GetDeclaringType(Object obj) {
        return ((MemberInfo)obj).DeclaringType;
    }
    
    internal static object GetManifestResourceNames2(Object obj) {
        return ((Assembly)obj).GetManifestResourceNames();
    }
    
    internal static bool StringEquals(Object x, Object y) {
        return (string) x == (string) y;
    }
    
    internal static object ConcatStrings(Object x, Object y) {
        return string.Concat((string)x, (string)y);
    }
    
    internal static bool EndsWithText(Object x, Object y) {
        return ((string) x).EndsWith((string) y);
    }
    
    internal static object GetManifestResourceStream2(Object assemblyObj, Object resourceObj) {
        return ((Assembly) assemblyObj).GetManifestResourceStream((string) resourceObj);
    }
}
}

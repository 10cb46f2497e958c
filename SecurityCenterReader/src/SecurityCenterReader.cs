/*
 * Console entry point that parses --OutFilePath and an optional --CfgFilePath, each given as
 * name=value, then runs the security check that writes its XML result to the output path. Without
 * a usable output path it prints usage and exits with code 0. Any exception is printed to the
 * console rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Xml.Serialization;
using SecurityCenterReader.Extensions;
using SecurityCenterReader.Files;
using SecurityCenterReader.NetCfg;
using SecurityCenterReader.SecurityCenterWmi;
using SecurityCenterReader.Utils;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader
{
    public class SecurityCenterReader
    {
        private const string OutFilePath = @"--OutFilePath";
        private const string CfgFilePath = @"--CfgFilePath";
        private static string _outputFilePath;
        private static string _cfgFilePath;

        static void Main(string[] args)
        {
            try
            {
                IDictionary<string, string> argsDictionary = ProcessArgs(args);
                // A missing argument, "--OutFilePath=", or a value containing a second '=' all
                // leave no usable path here.
                if (!argsDictionary.TryGetValue(OutFilePath, out _outputFilePath) || _outputFilePath.IsNullOrWhiteSpace())
                {
                    PrintUsage();
                    Environment.Exit(0);
                }

                // Without a config path an empty string is passed on. The configuration reader
                // then rejects it, and an error is recorded in the result instead of stopping the
                // run.
                if (!argsDictionary.TryGetValue(CfgFilePath, out _cfgFilePath))
                {
                    _cfgFilePath = string.Empty;
                }

                SecurityCenterReaderFunctions.RunSecurityCheck(_outputFilePath, _cfgFilePath);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.Write(ex);
            }
        }

        /// <summary>
        /// Matching is by prefix, so "--OutFilePathX=a" also counts as the output argument.
        /// Repeating an argument makes Dictionary.Add throw ArgumentException, which Main catches
        /// and prints.
        /// </summary>
        public static IDictionary<string, string> ProcessArgs(string[] args)
        {
            var returnDictionary = new Dictionary<string, string>();

            foreach (string arg in args)
            {
                if (arg.StartsWith(OutFilePath))
                {
                    returnDictionary.Add(OutFilePath, GetArgValue(arg));
                }
                if (arg.StartsWith(CfgFilePath))
                {
                    returnDictionary.Add(CfgFilePath, GetArgValue(arg));
                }
            }

            return returnDictionary;
        }

        private static string GetArgValue(string arg)
        {
            // Example: "--OutFilePath= out.xml" splits into two parts and returns "out.xml".
            // "--OutFilePath=" gives one part and "a=b=c" gives three, and both return an empty
            // string.
            var pair = arg.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
            if (pair.Length == 2)
            {
                return pair[1].Trim();
            }

            return string.Empty;
        }

        private static void PrintUsage()
        {
            Console.WriteLine(@"Specify --OutFilePath=<outputfile> arg for output file.");
        }
    }
}

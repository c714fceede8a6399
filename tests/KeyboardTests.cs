/*
 * Drives the keyboard module through HostedModule by pushing its button inputs by name and reading
 * the TYPEDSTRINGTORETURN output after each sequence. Each fact builds a fresh module, so no typed
 * text carries over between tests.
 */
using UserModule_KEYBOARD;
using Xunit;

namespace UserModules.Tests
{
    public class KeyboardTests
    {
        /// <summary>
        /// HostedModule initializes the module and runs FunctionMain with no parameters before any
        /// button is pushed.
        /// </summary>
        static HostedModule Keyboard() { return new HostedModule(new UserModuleClass_KEYBOARD("S-1", "1", Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII)); }

        static void Type(HostedModule keyboard, string buttons)
        {
            // Names are split on single spaces. Each Push waits for the events it raised, so the
            // output has settled before the caller asserts.
            foreach (string button in buttons.Split(' ')) keyboard.Push(button);
        }

        [Fact]
        public void EveryLetterDigitAndSpaceButtonAddsItsCharacter()
        {
            var keyboard = Keyboard();
            // Buttons are named "ABUT" to "ZBUT", but the expected text is lowercase.
            for (char letter = 'A'; letter <= 'Z'; letter++) keyboard.Push(letter + "BUT");
            Type(keyboard, "ZEROBUT ONEBUT TWOBUT THREEBUT FOURBUT FIVEBUT SIXBUT SEVENBUT EIGHTBUT NINEBUT SPACEBUT");
            Assert.Equal("abcdefghijklmnopqrstuvwxyz0123456789 ", keyboard["TYPEDSTRINGTORETURN"]);
        }

        [Fact]
        public void DeleteRemovesTheLastCharacter()
        {
            var keyboard = Keyboard();
            // Typing gives "ok7", and DELETE drops the 7 to leave "ok".
            Type(keyboard, "OBUT KBUT SEVENBUT DELETEBUT");
            Assert.Equal("ok", keyboard["TYPEDSTRINGTORETURN"]);
        }

        [Fact]
        public void ClearEmptiesTheText()
        {
            var keyboard = Keyboard();
            Type(keyboard, "HBUT IBUT CLEAR");
            Assert.Equal("", keyboard["TYPEDSTRINGTORETURN"]);
            // Typing after CLEAR starts again from an empty text rather than the old one.
            Type(keyboard, "ABUT");
            Assert.Equal("a", keyboard["TYPEDSTRINGTORETURN"]);
        }

        [Fact]
        public void DeleteOnAnEmptyTextLeavesItEmpty()
        {
            var keyboard = Keyboard();
            Type(keyboard, "DELETEBUT DELETEBUT");
            // The output was set to "" rather than never set, because the indexer would return
            // null for an output the module never wrote.
            Assert.Equal("", keyboard["TYPEDSTRINGTORETURN"]);
            Type(keyboard, "XBUT");
            Assert.Equal("x", keyboard["TYPEDSTRINGTORETURN"]);
        }

        [Fact]
        public void TheTextStopsAt200Characters()
        {
            var keyboard = Keyboard();
            // Pushes 200 A's and then a Z. The Z is dropped rather than pushing the first
            // character out.
            for (int i = 0; i < 201; i++) keyboard.Push(i == 200 ? "ZBUT" : "ABUT");
            Assert.Equal(new string('a', 200), keyboard["TYPEDSTRINGTORETURN"]);
        }
    }
}

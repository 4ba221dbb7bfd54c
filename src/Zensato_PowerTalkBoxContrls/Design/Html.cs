/*
 * Builds the browser side of a two-person chat box as plain strings: one JavaScript block, the
 * main table layout and three hidden pop-up panels, plus a helper that downloads a page as text.
 * The three markup methods are meant to end up on the same page, because the script finds elements
 * by the ids the two HTML methods emit, such as ChatListBox, SendMsg, MyUserId, ToUserID,
 * KeyInput, Layer1 to Layer3 and upfile. The script keeps two globals for the chat and input
 * frames, and InitStart must set them before any send, format, clear or save function runs. The
 * class has no fields, so each call builds a fresh string.
 */
using System;


using System.Net;

using System.Web.UI.Design;

using System.IO;



using System.Text;





namespace PowerTalkBoxContrls.Design {
    /// <summary>
    /// Holds only static methods and no state, so callers may call them in any order and as often
    /// as they like; each call returns a newly built string.
    /// </summary>
    public class Html {

        /// <summary>
        /// Downloads the resource at url and returns its whole body as one string. The text is
        /// decoded with Encoding.Default, which on the .NET Framework is the machine's ANSI code
        /// page, so a page in another encoding can come back with wrong characters. Any exception,
        /// from a malformed url, a network error or a read failure, is caught and turned into an
        /// empty string. A caller therefore cannot tell a failed download from an empty page.
        /// </summary>
        public static string WebClientGetSource(string url) {

            try {

                WebClient client = new WebClient();

                // OpenRead sends the request and hands back the response stream; an HTTP error
                // status raises a WebException here, which lands in the catch below.
                Stream stream = client.OpenRead(url);

                StreamReader reader = new StreamReader(stream, Encoding.Default);

                // ReadToEnd buffers the full response in memory before anything is returned to the
                // caller.
                String strContent = reader.ReadToEnd();

                reader.Close();

                stream.Close();

                client.Dispose();

                return strContent;

            }

            catch {

                // An empty string is the only failure signal; this method never returns null.
                return "";

            }



        }

        



        /// <summary>
        /// Returns one script block whose fragments are joined with no separator, so each piece
        /// relies on ending in a semicolon or brace, or on leading spaces, to keep tokens apart
        /// once concatenated. Interval is the polling period passed to window.setInterval, in
        /// milliseconds. For Interval 3000 the second fragment becomes
        /// window.setInterval('ReadChatInfo();', 3000); and the browser calls ReadChatInfo every
        /// three seconds. Being an int, it is inserted without quoting.
        /// </summary>
        public static string jsContent(int Interval) {

            string strJs = "";

            strJs += "  <script>";

            // setInterval is given the call as a string, which the browser evaluates in global
            // scope, so ReadChatInfo has to be a top-level function, as it is below.
            strJs += "window.setInterval('ReadChatInfo();', " + Interval + ");";

            strJs += "function ReadChatInfo()";

            strJs += "{";

            // Each poll hands GetArea the code 0, an ampersand and the text inside the MyUserId
            // span; for a span holding u1 the argument is '0&u1'. The span is read through
            // innerHTML, so any markup or entities in it are passed as they stand.
            strJs += "GetArea('0&'+document.getElementById('MyUserId').innerHTML);";

            strJs += "}";

            // Shows a red sending notice in the chat list, then passes GetArea a dollar-separated
            // string with code 2: sender, receiver and the file input's value, for example
            // '2$u1$u2$' followed by the path text the browser reports for the chosen file. Only
            // that value string goes into the argument; this function reads no file contents.
            strJs += "function SendFileInfo()";

            strJs += "{";

            // indexOf(...)>=1 is true when Firefox appears anywhere in the user agent after its
            // first character. The same test is repeated in each function below that must choose
            // between the iframe element path (contentDocument) and the frame window path
            // (document).
            strJs += "if(window.navigator.userAgent.indexOf(\"Firefox\")>=1)";

            strJs += "{";

            // In the Firefox branch IframeChatListBox is the iframe element, so its page is
            // reached through contentDocument; the notice is appended to the existing body HTML
            // rather than replacing it.
            strJs += "IframeChatListBox.contentDocument.body.innerHTML+='<font color=red>文件发送中...</font><br/>';";

            strJs += "GetArea('2$'+document.getElementById('MyUserId').innerHTML+'$'+document.getElementById('ToUserID').innerHTML+'$'+document.getElementById('upfile').value);";

            strJs += "}";

            strJs += "else";

            strJs += "{";

            strJs += "IframeChatListBox.document.body.innerHTML+='<font color=red>文件发送中...</font><br/>';";

            strJs += "GetArea('2$'+document.getElementById('MyUserId').innerHTML+'$'+document.getElementById('ToUserID').innerHTML+'$'+document.getElementById('upfile').value);";

            strJs += "}";

            strJs += "}";

            // Sends code 1 with sender, receiver and the raw HTML of the input frame, e.g.
            // '1$u1$u2$hi<br>', then empties the input and puts focus back in it. The body is read
            // into the GetArea call before it is cleared; swapping those two steps would send an
            // empty message. Both branches build the same string and differ only in how the
            // frame's document is reached.
            strJs += "function SendInfo()";

            strJs += "{";

            strJs += " if(window.navigator.userAgent.indexOf(\"Firefox\")>=1)";

            strJs += "{";

            strJs += "GetArea('1$'+document.getElementById('MyUserId').innerHTML+'$'+document.getElementById('ToUserID').innerHTML+'$'+IframeSendMsg.contentDocument.body.innerHTML);";

            strJs += "IframeSendMsg.contentDocument.body.innerHTML='';";

            strJs += "}";

            strJs += "else";

            strJs += "{";

            strJs += "GetArea('1$'+document.getElementById('MyUserId').innerHTML+'$'+document.getElementById('ToUserID').innerHTML+'$'+IframeSendMsg.document.body.innerHTML);";

            strJs += "IframeSendMsg.document.body.innerHTML='';";

            strJs += "}";

            strJs += "IframeSendMsg.focus();";

            strJs += "}";

            // Applies an editing command to the current selection in the input frame through
            // document.execCommand, with the second argument asking for the browser's own UI and
            // option carrying the value to apply. It only has an effect once InitStart has
            // switched the frame into design mode. The three change functions below pass fontname,
            // fontsize or ForeColor with the changed select's value; picking the red option sends
            // ForeColor with '#ff0000'.
            strJs += "function FormatText(command, option){";

            strJs += "IframeSendMsg.document.execCommand(command, true, option);";

            strJs += "IframeSendMsg.focus();";

            strJs += "}";

            strJs += "function changeSize(obj){ ";

            strJs += "FormatText('fontsize',obj.value);";

            strJs += "} ";

            strJs += "function changeFont(obj){ ";

            strJs += "FormatText('fontname' ,obj.value);";

            strJs += "} ";

            strJs += "function changeColors(obj){ ";

            strJs += "FormatText('ForeColor',obj.value);";

            strJs += "}";

            // Inserts an img tag whose src is text at the caret in the SendMsg frame, using the
            // selection range API of the document.frames path; for text 'face/img3.gif' it pastes
            // <img src='face/img3.gif'/>. Focusing the frame first makes createRange return the
            // selection inside that frame rather than wherever focus last was.
            strJs += "function selImg(text){";

            strJs += "document.frames(\"SendMsg\").focus();";

            strJs += "var range =document.frames(\"SendMsg\").document.selection.createRange();";

            strJs += "var str1=\"<img src='\"+text+\"'/>\";";

            strJs += "range.pasteHTML(str1); ";

            strJs += "}";

            // Toggles the emoticon panel Layer1: value 0 hides it, 1 shows it, and any other value
            // does nothing. document.layers is the old layer API and document.all the other
            // lookup; they spell the same state differently, hide/show versus hidden/visible.
            // Under Firefox the function only shows an alert saying the feature is unsupported and
            // changes nothing.
            strJs += "function PowerTalk_showOrHide(value) {";

            strJs += "if(window.navigator.userAgent.indexOf(\"Firefox\")>=1)";

            strJs += "{";

            strJs += "alert('FireFox不支持本功能!');";

            strJs += "}";

            strJs += "else";

            strJs += "{";

            strJs += "    if (value==0) {";

            strJs += "        if (document.layers)";

            strJs += "           document.layers[\"Layer1\"].visibility='hide';";

            strJs += "        else";

            strJs += "           document.all[\"Layer1\"].style.visibility='hidden';";

            strJs += "   }";

            strJs += "   else if (value==1) {";

            strJs += "       if (document.layers)";

            strJs += "          document.layers[\"Layer1\"].visibility='show';";

            strJs += "       else";

            strJs += "          document.all[\"Layer1\"].style.visibility='visible';";

            strJs += "   }";

            strJs += "   }";

            strJs += "}";

            // Same toggle and same Firefox alert, applied to Layer2, the text formatting panel
            // that DivsContent builds with the font, size and colour selects.
            strJs += "function PowerTalk_showOrHide1(value) {";

            strJs += "if(window.navigator.userAgent.indexOf(\"Firefox\")>=1)";

            strJs += "{";

            strJs += "alert('FireFox不支持本功能!');";

            strJs += "}";

            strJs += "else";

            strJs += "{";

            strJs += "    if (value==0) {";

            strJs += "        if (document.layers)";

            strJs += "           document.layers[\"Layer2\"].visibility='hide';";

            strJs += "        else";

            strJs += "           document.all[\"Layer2\"].style.visibility='hidden';";

            strJs += "   }";

            strJs += "   else if (value==1) {";

            strJs += "       if (document.layers)";

            strJs += "          document.layers[\"Layer2\"].visibility='show';";

            strJs += "       else";

            strJs += "          document.all[\"Layer2\"].style.visibility='visible';";

            strJs += "   }";

            strJs += "   }";

            strJs += "}";

            // Same toggle for Layer3, the file panel, but with no Firefox check, so it runs in
            // every browser and, where document.layers is absent, goes through document.all.
            strJs += "function PowerTalk_showOrHide2(value) {";

            strJs += "    if (value==0) {";

            strJs += "        if (document.layers)";

            strJs += "           document.layers[\"Layer3\"].visibility='hide';";

            strJs += "        else";

            strJs += "           document.all[\"Layer3\"].style.visibility='hidden';";

            strJs += "   }";

            strJs += "   else if (value==1) {";

            strJs += "       if (document.layers)";

            strJs += "          document.layers[\"Layer3\"].visibility='show';";

            strJs += "       else";

            strJs += "          document.all[\"Layer3\"].style.visibility='visible';";

            strJs += "   }";

            strJs += "}";

            // Outside Firefox, opens a blank window, writes the chat list's HTML into it and asks
            // the browser's SaveAs command to save it under a name made from the current time,
            // then closes the window. The parts come straight from the Date getters: getMonth
            // counts from zero, so a save in the third month puts 2 in the month slot, and no
            // leading zeros are added, so 14:07 becomes 14-7.
            strJs += "function PowerTalk_CmdSave()";

            strJs += "{";

            strJs += "if(window.navigator.userAgent.indexOf(\"Firefox\")>=1)";

            strJs += "{";

            strJs += "alert('FireFox不支持本功能!');";

            strJs += "}";

            strJs += "else";

            strJs += "{";

            strJs += "var OW = window.open('','','');";

            strJs += "var DD = new Date();";

            strJs += "OW.document.open();";

            strJs += "OW.document.write(IframeChatListBox.document.body.innerHTML);";

            strJs += "}";

            strJs += "OW.document.execCommand (\"SaveAs\",true,\"聊天记录-\"+ DD.getYear() + \"-\" + DD.getMonth() + \"-\" + DD.getDate() + \"-\" + DD.getHours() + \"-\" + DD.getMinutes() +\".htm\");";

            strJs += "OW.close();";

            strJs += "}";

            // Empties the chat list frame's body in the browser only; nothing is passed to
            // GetArea, so the clearing stays local to this page.
            strJs += "function PowerTalk_Cls()";

            strJs += "{";

            strJs += "if(window.navigator.userAgent.indexOf(\"Firefox\")>=1)";

            strJs += "{";

            strJs += "IframeChatListBox.contentDocument.body.innerHTML='';";

            strJs += "}";

            strJs += "else";

            strJs += "{";

            strJs += "IframeChatListBox.document.body.innerHTML='';";

            strJs += "}";

            strJs += "}";

            // Writes fixed digit strings into both frames, one string per browser branch, so
            // looking at either frame shows which branch ran. Like the other frame functions it
            // needs InitStart to have set both globals first.
            strJs += "function set()";

            strJs += "{";

            strJs += "     if(window.navigator.userAgent.indexOf(\"Firefox\")>=1)";

            strJs += "    {";

            strJs += "    IframeSendMsg.contentDocument.body.innerHTML='123123';";

            strJs += "    IframeChatListBox.contentDocument.body.innerHTML='123123';";

            strJs += "    }";

            strJs += "    else";

            strJs += "    {";

            strJs += "    IframeSendMsg.document.body.innerHTML='321321';";

            strJs += "    IframeChatListBox.document.body.innerHTML='321321';";

            strJs += "    }";

            strJs += " }";

            // Shared handles to the chat list and input frames. They stay undefined until
            // InitStart runs, and every function above that touches them depends on that call
            // having happened after the frames exist in the page.
            strJs += "var IframeChatListBox;";

            strJs += "var IframeSendMsg;";

            // Resolves the two frames and turns on design mode in the input frame so the user can
            // type rich text into it. In Firefox the globals hold iframe elements, design mode is
            // set on contentWindow.document, and the KeyInput paragraph with the hotkey radios is
            // hidden, since this branch attaches no key handler. In the other branch the globals
            // hold frame windows from document.frames and the input frame's keydown is routed to
            // HotKeyPress with that frame's own event object.
            strJs += "function InitStart()";

            strJs += "{";

            strJs += "if(window.navigator.userAgent.indexOf(\"Firefox\")>=1)";

            strJs += "{";

            strJs += "IframeChatListBox=document.getElementById(\"ChatListBox\");";

            strJs += "IframeSendMsg = document.getElementById(\"SendMsg\");";

            strJs += "IframeSendMsg.contentWindow.document.designMode = \"On\";";

            strJs += "document.getElementById(\"KeyInput\").style.visibility='hidden';";

            strJs += "}";

            strJs += "else";

            strJs += "{";

            strJs += "IframeChatListBox=frames.document.frames(\"ChatListBox\");";

            strJs += "IframeSendMsg=frames.document.frames(\"SendMsg\");";

            strJs += "IframeSendMsg.document.designMode=\"on\";";

            strJs += "IframeSendMsg.document.onkeydown=new Function(\"return HotKeyPress(IframeSendMsg.event);\");";

            strJs += "}";

            strJs += "}";

            // Reads the two hotkey radios by position: index 0 leaves hotkey at 0 and index 1 sets
            // it to 1. Because 0 is falsy, the first choice sends on a plain Enter (keyCode 13)
            // and the second only when Ctrl is held as well; with neither checked hotkey stays
            // undefined and behaves like 0. Reordering the radios in TableContent would swap the
            // two behaviours.
            strJs += "function HotKeyPress(event)";

            strJs += "{	";

            strJs += "    var hotkey;";

            strJs += "    if(document.all.hotkey[0].checked) hotkey=0;";

            strJs += "    if(document.all.hotkey[1].checked) hotkey=1;";

            strJs += "    if(hotkey)";

            strJs += "    {";

            strJs += "        if(event.ctrlKey && event.keyCode==13)";

            strJs += "        {";

            strJs += "    SendInfo();";

            strJs += "        }";

            strJs += "    }";

            strJs += "    else";

            strJs += "    {";

            strJs += "        if(event.keyCode==13)";

            strJs += "        {";

            strJs += "    SendInfo();";

            strJs += "        }";

            strJs += "    }";

            // Ctrl+C or Alt+C (keyCode 67) asks whether to leave; cancelling returns at once,
            // confirming clears window.opener and then closes the window. This check runs after
            // the send check on every key press.
            strJs += "    if((event.ctrlKey && event.keyCode==67) || (event.altKey && event.keyCode==67))";

            strJs += "    {";

            strJs += "    if(!confirm('请问您确定要离开PowerTalk?')) return;";

            strJs += "    window.opener=null ;";

            strJs += "    window.close(); ";

            strJs += "    }";

            strJs += "}";





            return strJs;

        }



        /// <summary>
        /// Returns the fixed chat page frame: a header row, a middle row with the conversation area
        /// on the left and the user panel on the right, and a footer with the send controls.
        /// Nothing is parameterised, so the same string comes back on every call. The ids inside
        /// are what jsContent relies on: the ChatListBox and SendMsg iframes, the ToUserID and
        /// MyUserId spans, the KeyInput paragraph and the hotkey radios.
        /// </summary>
        public static string TableContent() {

            string strTab = "";

            strTab = "<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">";

            strTab += " <tr><td><table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">";

            strTab += "  <tr>  <td width=\"136\" style=\"height: 49px\"><img src=\"images/PT_logo.gif\" alt=\"PowerTalk\" width=\"136\" height=\"49\" /></td>";

            strTab += "    <td class=\"pt-headerbg\" style=\"height: 49px\"><img src=\"images/spacer.gif\" alt=\"space\" width=\"20\" height=\"1\" /></td>";

            strTab += "  <td width=\"374\" class=\"pt-libname\" style=\"height: 49px\"><h2></h2></td>";

            strTab += "  </tr></table></td> </tr>  <tr>";

            strTab += " <td class=\"pt-fullbg\"><table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">";

            strTab += " <tr>          <td width=\"11\" class=\"pt-leftborder\" style=\"height: 368px\"><img src=\"images/PT_leftBorder.gif\" width=\"11\" height=\"5\" /></td>";

            strTab += "   <td valign=\"top\" style=\"height: 368px; width: 100%;\"><table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">";

            strTab += "    <tr>     <td width=\"28\"><img src=\"images/border_ChatHead_left.gif\" width=\"28\" height=\"26\" /></td>";

            // ToUserID names the chat partner; SendInfo and SendFileInfo read its innerHTML as the
            // receiver field, so it needs to hold the partner's id before anything is sent.
            strTab += "     <td class=\"pt-chatheader\">您正与 <strong><span id=\"ToUserID\" runat=\"server\"></span></strong> 交谈</td>";

            strTab += "     <td style=\"width: 4px\"><img src=\"images/border_ChatHead_right.gif\" width=\"4\" height=\"26\" /></td>";

            strTab += "     </tr>     </table>           <div class=\"pt-chatbox2\">              <label>";

            // ChatListBox loads ChatList.htm and shows the conversation; SendFileInfo appends to
            // its body, PowerTalk_Cls empties it and PowerTalk_CmdSave copies it out.
            strTab += "        <iframe src=\"ChatList.htm\" id=\"ChatListBox\"  width=\"100%\" height=\"218px\" ></iframe>       ";

            strTab += "     </label>            </div>";

            strTab += "  <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"pt-iconbox\">";

            strTab += "     <tr>                    <td width=\"6\"><img src=\"images/spacer.gif\" width=\"6\" height=\"1\" /></td>";

            // Each icon's onClick is a comma expression, so the toggles run left to right: this
            // one opens Layer2 and closes Layer1 and Layer3, and the face icon below opens Layer1
            // and closes the other two.
            strTab += "      <td width=\"40px\" align=\"center\"><a href=\"#\" title=\"设置文本\"><img onClick=\"PowerTalk_showOrHide1(1),PowerTalk_showOrHide(0),PowerTalk_showOrHide2(0)\" src=\"images/Icon_txt.gif\" alt=\"设置文本\" width=\"16\" height=\"16\" border=\"0\" /></a></td>";

            strTab += "     <td width=\"6px\"><img src=\"images/IconSpacer.gif\" width=\"6\" height=\"26\" /></td>";

            strTab += "     <td width=\"40px\" align=\"center\"><a href=\"#\" title=\"增加表情\"><img onClick=\"PowerTalk_showOrHide(1),PowerTalk_showOrHide1(0),PowerTalk_showOrHide2(0)\" src=\"images/Icon_Face.gif\" alt=\"增加表情\" width=\"16\" height=\"16\" border=\"0\" /></a></td>";

            strTab += "     <td width=\"6px\"><img src=\"images/IconSpacer.gif\" alt=\"\" width=\"6\" height=\"26\" /></td>";

            // The file icon only opens Layer3 and leaves any other open panel as it is.
            strTab += "     <td width=\"40px\" align=\"center\"><a href=\"#\" title=\"传送文件\"><img onClick=\"PowerTalk_showOrHide2(1)\"  src=\"images/Icon_SendFile.gif\" alt=\"传送文件\" width=\"16\" height=\"16\" border=\"0\" /></a></td>";

            strTab += "    <td width=\"6px\"><img src=\"images/IconSpacer.gif\" alt=\"\" width=\"6\" height=\"26\" /></td>";

            strTab += "    <td width=\"40px\" align=\"center\"><a href=\"#\" title=\"保存通话记录\"><img onClick=\"PowerTalk_CmdSave()\" src=\"images/Icon_SaveData.gif\" alt=\"保存通话记录\" width=\"16\" height=\"16\" border=\"0\" /></a></td>";

            strTab += "    <td width=\"6px\"><img src=\"images/IconSpacer.gif\" alt=\"\" width=\"6\" height=\"26\" /></td>";

            strTab += "     <td width=\"40px\" align=\"center\"><a href=\"#\" title=\"清屏\"><img  onClick=\"PowerTalk_Cls();\" src=\"images/cas.gif\" alt=\"清屏\" width=\"16\" height=\"16\" /></a></td>";

            strTab += "   <td  width=\"100%\"><div id=\"PowerTools\"></div></td>";

            strTab += "  </tr>            </table>               <div class=\"pt-chatbox2\">              <label>";

            // SendMsg is the editable input; InitStart switches it to design mode, FormatText and
            // selImg edit it, and SendInfo reads and then clears its body.
            strTab += "   <iframe src=\"blankpage.htm\" id=\"SendMsg\"  width=\"100%\" height=\"118px\" ></iframe>";

            strTab += "   </label>            </div></td>";

            strTab += "  <td width=\"6\" style=\"height: 368px\"><img src=\"images/spacer.gif\" alt=\"spacer2\" width=\"6\" height=\"1\" /></td>";

            strTab += "  <td valign=\"top\" class=\"pt-controlbg\" style=\"height: 368px; width: 183px;\"><table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">";

            strTab += "    <tr>              <td width=\"24\" style=\"height: 26px\"><img src=\"images/border_AppraiseHead_Left.gif\" width=\"24\" height=\"26\" /></td>";

            // MyUserId holds the current user's id as text; ReadChatInfo, SendInfo and
            // SendFileInfo read it through innerHTML as the sender field, so until something
            // replaces it they send its initial text.
            strTab += "      <td class=\"pt-rtbg\" style=\"height: 26px\"><strong><span id=\"MyUserId\" runat=\"server\">我的名称</span></strong></td>";

            strTab += "     <td width=\"4\" style=\"height: 26px\"><img src=\"images/border_AppraiseHead_right.gif\" width=\"4\" height=\"26\" /></td>";

            strTab += "    </tr>          </table>    ";

            strTab += "  <div id=\"Zensato_UserList\" runat=\"server\" class=\"pt-control\">";

            strTab += "   <h3 style=\"height: 38px\">在线人数:<span id=\"OnlineCount\" runat=\"server\">0</span></h3>";

            // Clicking this entry writes 1234 into ToUserID, which makes it the receiver of the
            // next send; the three entries below have no click handler.
            strTab += "   <p class=\"online\"><a href=\"#\" onclick=\"document.getElementById('ToUserID').innerHTML='1234'\" title=\"管理\">专家某某某1</a></p>";

            strTab += "  <p class=\"leave\"><a href=\"#\">专家某某2</a></p>";

            strTab += "  <p class=\"chatobject\"><a href=\"#\">专家某某某3</a></p>";

            strTab += "   <p class=\"leave\"><a href=\"#\">专家某某某4</a></p>";

            strTab += " </div>       ";

            strTab += "     <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">";

            strTab += "     <tr>              <td class=\"pt-appsend\" style=\"height: 25px\"><label>  ";

            strTab += "</table>          <img id=\"PowerTalkImg\" src=\"images/AD_NetInfo.jpg\" />   ";

            strTab += " </td>          <td class=\"pt-rightborder\" style=\"height: 368px; width: 11px;\"><img src=\"images/PT_rightBorder.gif\" width=\"11\" height=\"5\" /></td>";

            strTab += "</tr>      </table></td>    </tr>    <tr>";

            strTab += "<td><table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">";

            strTab += " <tr>          <td width=\"11\" style=\"height: 50px\"><img src=\"images/PT_BottomLeft.gif\" width=\"11\" height=\"50\" /></td>";

            strTab += "  <td class=\"pt-bottom\" style=\"height: 50px\">            <p id=\"KeyInput\">";

            // The two radios share the name hotkey, and HotKeyPress finds them as
            // document.all.hotkey[0] and [1] in this order. The second is checked at load, so
            // Ctrl+Enter is the initial send key.
            strTab += "     <input type=\"radio\"  name=\"hotkey\"  id=\"hotkey1\" value=\"0\">按 Enter 键发送";

            strTab += "	<input  name=\"hotkey\" id=\"hotkey2\" type=\"radio\"  value=\"1\" checked>按 Ctrl+Enter 发送</p>";

            // The send button calls SendInfo directly, so it works in both browser branches, while
            // the keyboard path exists only where InitStart attached HotKeyPress; the hover
            // handlers just swap its CSS class.
            strTab += "  <label><input type=\"button\" name=\"Submit\" id=\"Submit\" value=\"发 送\" onclick=\"SendInfo()\" class=\"sendon\" onmouseover=\"this.className='sendover';\" onmouseout=\"this.className='sendon';\" />";

            strTab += "   </label></td>";

            strTab += " <td width=\"190\" class=\"pt-bombg\" style=\"height: 50px\"><img src=\"images/spacer.gif\" width=\"1\" height=\"1\" /></td>";

            strTab += " <td width=\"11\" style=\"height: 50px\"><img src=\"images/PT_BottomRight.gif\" width=\"11\" height=\"50\" /></td>";

            strTab += " </tr>      </table></td>    </tr>  </table>  ";





            return strTab;

        }



        /// <summary>
        /// Returns the three absolutely positioned panels the toolbar toggles, all starting hidden
        /// with z-index 1 so they float over the chat area: Layer2 with font, size and colour
        /// selects, Layer1 with a grid of face images, and Layer3, a span, with a file picker.
        /// Their ids must match the names the PowerTalk_showOrHide functions look up through
        /// document.layers or document.all.
        /// </summary>
        public static string DivsContent() {

            string strDiv = "";

            strDiv += "        <div id=\"Layer2\" style=\"z-index: 1; left: 16px; visibility: hidden; width: 205px;";

            strDiv += "    position: absolute; top: 245px; height: 20px; background-color: #ecf5ff; layer-background-color: #ECF5FF\">";

            strDiv += "    <table border=\"1\" bordercolor=\"#cee7ff\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">";

            strDiv += "        <tr>";

            strDiv += "            <td width=\"20%\" height= 20px>";

            // Each select passes itself to its change function, which hands the selected option's
            // value to FormatText. The first option of each select is a label and is selected at
            // load; choosing it again after another option fires a change with its value.
            strDiv += "                <select id=\"select1\"  name=\"select1\" onchange=\"changeFont(this);\">";

            strDiv += "                    <option selected=\"selected\" value=\"宋体\">字体</option>";

            strDiv += "                    <option value=\"宋体\">宋体</option>";

            strDiv += "                    <option value=\"黑体\">黑体</option>";

            strDiv += "                    <option value=\"幼圆\">幼圆</option>";

            strDiv += "                    <option value=\"楷体\">楷体</option>";

            strDiv += "                    <option value=\"隶书\">隶书</option>";

            strDiv += "                    <option value=\"仿宋\">仿宋</option>";

            strDiv += "                    <option value=\"华文彩云\">彩云</option>";

            strDiv += "                    <option value=\"华文新魏\">新魏</option>";

            strDiv += "                    <option value=\"华文行楷\">行楷</option>";

            strDiv += "                </select>";

            strDiv += "            </td>";

            strDiv += "            <td width=\"20%\"  height= 20px>";

            strDiv += "                <select id=\"select2\"  name=\"select2\" onchange=\"changeSize(this);\">";

            strDiv += "                    <option selected=\"selected\" value=\"12\">字号</option>";

            strDiv += "                    <option value=\"10\">10</option>";

            strDiv += "                    <option value=\"12\">12</option>";

            strDiv += "                    <option value=\"14\">14</option>";

            strDiv += "                    <option value=\"16\">16</option>";

            strDiv += "                    <option value=\"18\">18</option>";

            strDiv += "                    <option value=\"20\">20</option>";

            strDiv += "                    <option value=\"24\">24</option>";

            strDiv += "                    <option value=\"36\">36</option>";

            strDiv += "                </select>";

            strDiv += "            </td>";

            strDiv += "            <td width=\"20%\"  height= 20px>";

            strDiv += "                <select id=\"select3\"  name=\"select3\" onchange=\"changeColors(this);\">";

            // This label option has no value attribute, so if it becomes the selected option its
            // value is its own text, and that text is what changeColors passes on.
            strDiv += "                    <option selected=\"selected\">颜色</option>";

            strDiv += "                    <option style=\"background-color: #000000\" value=\"#000000\">黑色</option>";

            strDiv += "                    <option style=\"background-color: #888888\" value=\"#888888\">灰色</option>";

            strDiv += "                    <option style=\"background-color: #ff0000\" value=\"#ff0000\">红色</option>";

            strDiv += "                    <option style=\"background-color: #cc3366\" value=\"#cc3366\">暗红</option>";

            strDiv += "                    <option style=\"background-color: #ff00ff\" value=\"#ff00ff\">紫红</option>";

            strDiv += "                    <option style=\"background-color: #ee9966\" value=\"#ee9966\">橘黄</option>";

            strDiv += "                    <option style=\"background-color: #aa00cc\" value=\"#aa00cc\">紫色</option>";

            strDiv += "                    <option style=\"background-color: #8800ff\" value=\"#8800ff\">蓝紫</option>";

            strDiv += "                    <option style=\"background-color: #ffff00\" value=\"#ffff00\">黄色</option>";

            strDiv += "                    <option style=\"background-color: #ccaa00\" value=\"#ccaa00\">土黄</option>";

            strDiv += "                    <option style=\"background-color: #ff8800\" value=\"#ff8800\">金黄</option>";

            strDiv += "                    <option style=\"background-color: #0000ff\" value=\"#0000ff\">蓝色</option>";

            strDiv += "                    <option style=\"background-color: #6699ee\" value=\"#6699ee\">天蓝</option>";

            strDiv += "                    <option style=\"background-color: #0088ff\" value=\"#0088ff\">海蓝</option>";

            strDiv += "                    <option style=\"background-color: #000088\" value=\"#000088\">深蓝</option>";

            strDiv += "                    <option style=\"background-color: #00ff00\" value=\"#00ff00\">绿色</option>";

            strDiv += "                    <option style=\"background-color: #888800\" value=\"#888800\">黄绿</option>";

            strDiv += "                    <option style=\"background-color: #008888\" value=\"#008888\">蓝绿</option>";

            strDiv += "                </select></td>";

            strDiv += "                <td width=\"20%\"  height= 20px>";

            // Closes all three panels at once, not only this one.
            strDiv += "                <input name=\"Submit2\" onclick=\"PowerTalk_showOrHide1(0),PowerTalk_showOrHide2(0),PowerTalk_showOrHide(0)\" type=\"button\" value=\"关闭\" />";

            strDiv += "            </td>";

            strDiv += "        </tr>";

            strDiv += "    </table>";

            strDiv += "</div>";

            strDiv += "<div id=\"Layer1\" style=\"z-index: 1; left: 14px; visibility: hidden; width: 335px;";

            strDiv += "    position: absolute; top: 180px; height: 38px; background-color: #ecf5ff\">";

            // Four rows of face images: three full rows of fifteen, img1 to img45, and a last row
            // with img46 to img49 and one empty cell, 49 faces in all. Each image passes its value
            // attribute, the same path as its src, to selImg on click and hides Layer1 again on
            // mouse-up.
            strDiv += "    <table border=\"1\" bordercolor=\"#c8e3ff\" cellpadding=\"0\" cellspacing=\"0\" width=\"1%\">";

            strDiv += "        <tr>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img1\" onclick=\"selImg(img1.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img1.gif\"";

            strDiv += "                    title=\"大笑\" value=\"face/img1.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img2\" onclick=\"selImg(img2.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img2.gif\"";

            strDiv += "                    title=\"色\" value=\"face/img2.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img3\" onclick=\"selImg(img3.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img3.gif\"";

            strDiv += "                    title=\"生气\" value=\"face/img3.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img4\" onclick=\"selImg(img4.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img4.gif\"";

            strDiv += "                    title=\"脸红\" value=\"face/img4.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img5\" onclick=\"selImg(img5.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img5.gif\"";

            strDiv += "                    title=\"酷\" value=\"face/img5.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img6\" onclick=\"selImg(img6.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img6.gif\"";

            strDiv += "                    title=\"晕\" value=\"face/img6.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img7\" onclick=\"selImg(img7.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img7.gif\"";

            strDiv += "                    title=\"OhYes\" value=\"face/img7.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img8\" onclick=\"selImg(img8.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img8.gif\"";

            strDiv += "                    title=\"嘘\" value=\"face/img8.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img9\" onclick=\"selImg(img9.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img9.gif\"";

            strDiv += "                    title=\"哦?\" value=\"face/img9.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img10\" onclick=\"selImg(img10.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img10.gif\"";

            strDiv += "                    title=\"干杯\" value=\"face/img10.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img11\" onclick=\"selImg(img11.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img11.gif\"";

            strDiv += "                    title=\"酸\" value=\"face/img11.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img12\" onclick=\"selImg(img12.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img12.gif\"";

            strDiv += "                    title=\"不要\" value=\"face/img12.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img13\" onclick=\"selImg(img13.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img13.gif\"";

            strDiv += "                    title=\"骂\" value=\"face/img13.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px\">";

            strDiv += "                <img id=\"img14\" onclick=\"selImg(img14.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img14.gif\"";

            strDiv += "                    title=\"恶心\" value=\"face/img14.gif\" /></td>";

            strDiv += "            <td style=\"height: 21px; width: 22px;\">";

            strDiv += "                <img id=\"img15\" onclick=\"selImg(img15.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img15.gif\"";

            strDiv += "                    title=\"闭嘴\" value=\"face/img15.gif\" /></td>";

            strDiv += "        </tr>";

            strDiv += "        <tr>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img16\" onclick=\"selImg(img16.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img16.gif\"";

            strDiv += "                    title=\"怒\" value=\"face/img16.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img17\" onclick=\"selImg(img17.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img17.gif\"";

            strDiv += "                    title=\"高手\" value=\"face/img17.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img18\" onclick=\"selImg(img18.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img18.gif\"";

            strDiv += "                    title=\"鄙视\" value=\"face/img18.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img19\" onclick=\"selImg(img19.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img19.gif\"";

            strDiv += "                    title=\"心碎\" value=\"face/img19.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img20\" onclick=\"selImg(img20.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img20.gif\"";

            strDiv += "                    title=\"爱\" value=\"face/img20.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img21\" onclick=\"selImg(img21.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img21.gif\"";

            strDiv += "                    title=\"吻\" value=\"face/img21.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img22\" onclick=\"selImg(img22.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img22.gif\"";

            strDiv += "                    title=\"枯萎\" value=\"face/img22.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img23\" onclick=\"selImg(img23.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img23.gif\"";

            strDiv += "                    title=\"鲜花\" value=\"face/img23.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img24\" onclick=\"selImg(img24.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img24.gif\"";

            strDiv += "                    title=\"礼物\" value=\"face/img24.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img25\" onclick=\"selImg(img25.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img25.gif\"";

            strDiv += "                    title=\"苹果\" value=\"face/img25.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img26\" onclick=\"selImg(img26.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img26.gif\"";

            strDiv += "                    title=\"西瓜\" value=\"face/img26.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img27\" onclick=\"selImg(img27.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img27.gif\"";

            strDiv += "                    title=\"茶\" value=\"face/img27.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img28\" onclick=\"selImg(img28.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img28.gif\"";

            strDiv += "                    title=\"电话\" value=\"face/img28.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img29\" onclick=\"selImg(img29.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img29.gif\"";

            strDiv += "                    title=\"星星\" value=\"face/img29.gif\" /></td>";

            strDiv += "            <td style=\"width: 22px\">";

            strDiv += "                <img id=\"img30\" onclick=\"selImg(img30.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img30.gif\"";

            strDiv += "                    title=\"不乐意\" value=\"face/img30.gif\" /></td>";

            strDiv += "        </tr>";

            strDiv += "        <tr>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img31\" onclick=\"selImg(img31.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img31.gif\"";

            strDiv += "                    title=\"开心\" value=\"face/img31.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img32\" onclick=\"selImg(img32.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img32.gif\"";

            strDiv += "                    title=\"羞愧\" value=\"face/img32.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img33\" onclick=\"selImg(img33.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img33.gif\"";

            strDiv += "                    title=\"财迷\" value=\"face/img33.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img34\" onclick=\"selImg(img34.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img34.gif\"";

            strDiv += "                    title=\"可爱\" value=\"face/img34.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img35\" onclick=\"selImg(img35.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img35.gif\"";

            strDiv += "                    title=\"猪\" value=\"face/img35.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img36\" onclick=\"selImg(img36.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img36.gif\"";

            strDiv += "                    title=\"大便\" value=\"face/img36.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img37\" onclick=\"selImg(img37.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img37.gif\"";

            strDiv += "                    title=\"月亮\" value=\"face/img37.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img38\" onclick=\"selImg(img38.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img38.gif\"";

            strDiv += "                    title=\"音乐\" value=\"face/img38.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img39\" onclick=\"selImg(img39.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img39.gif\"";

            strDiv += "                    title=\"下雨\" value=\"face/img39.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img40\" onclick=\"selImg(img40.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img40.gif\"";

            strDiv += "                    title=\"老鼠\" value=\"face/img40.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img41\" onclick=\"selImg(img41.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img41.gif\"";

            strDiv += "                    title=\"小狗\" value=\"face/img41.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img42\" onclick=\"selImg(img42.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img42.gif\"";

            strDiv += "                    title=\"骷髅\" value=\"face/img42.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img43\" onclick=\"selImg(img43.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img43.gif\"";

            strDiv += "                    title=\"监视\" value=\"face/img43.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img44\" onclick=\"selImg(img44.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img44.gif\"";

            strDiv += "                    title=\"太阳\" value=\"face/img44.gif\" /></td>";

            strDiv += "            <td style=\"width: 22px\">";

            strDiv += "                <img id=\"img45\" onclick=\"selImg(img45.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img45.gif\"";

            strDiv += "                    title=\"信件\" value=\"face/img45.gif\" /></td>";

            strDiv += "        </tr>";

            strDiv += "        <tr>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img46\" onclick=\"selImg(img46.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img46.gif\"";

            strDiv += "                    title=\"飞眼\" value=\"face/img46.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img47\" onclick=\"selImg(img47.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img47.gif\"";

            strDiv += "                    title=\"电视\" value=\"face/img47.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img48\" onclick=\"selImg(img48.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img48.gif\"";

            strDiv += "                    title=\"钟表\" value=\"face/img48.gif\" /></td>";

            strDiv += "            <td>";

            strDiv += "                <img id=\"img49\" onclick=\"selImg(img49.value)\" onmouseup=\"PowerTalk_showOrHide(0)\" src=\"face/img49.gif\"";

            strDiv += "                    title=\"灯泡\" value=\"face/img49.gif\" /></td>";

            strDiv += "                    <td>";

            strDiv += "                </td>";

            strDiv += "        </tr>   ";

            strDiv += "    </table>";

            // Like the close button in Layer2, this hides all three panels.
            strDiv += "    <input name=\"closebutton\" onclick=\"PowerTalk_showOrHide1(0),PowerTalk_showOrHide2(0),PowerTalk_showOrHide(0)\" type=\"button\" value=\"关闭\" />";

            strDiv += "</div>    ";

            // Layer3 is a span rather than a div but is still found by id through document.all or
            // document.layers; overflow hidden clips anything beyond its 314 by 69 pixel box.
            strDiv += "<span id=\"Layer3\" style=\"border-right: #000000 1px; border-top: #000000 1px; z-index: 1;";

            strDiv += "    left: 14px; visibility: hidden; overflow: hidden; border-left: #000000 1px; width: 314px;";

            strDiv += "    border-bottom: #000000 1px; position: absolute; top: 196px; height: 69px; background-color: #f7fbff;";

            strDiv += "    layer-background-color: #F7FBFF\">";

            strDiv += "    <div align=\"left\">";

            strDiv += "        <table border=\"0\" style=\"width: 99%; height: 27px\">";

            strDiv += "            <tr>";

            strDiv += "                <td colspan=\"3\" style=\"width: 342px; height: 18px\">";

            strDiv += "                    <div align=\"left\">";

            strDiv += "                        <font color=\"#ff0000\" size=\"2\">限doc、rar、jpg、gif、png、bmp、swf、zip类型。</font></div>";

            strDiv += "                </td>";

            strDiv += "            </tr>";

            strDiv += "            <tr>";

            strDiv += "                <td style=\"width: 4%; height: 26px\">";

            strDiv += "                    <font size=\"2\">";

            // The value of upfile is what SendFileInfo puts in the last field of its code 2
            // string.
            strDiv += "                        <input id=\"upfile\" type=\"file\"  /> ";

            strDiv += "                    </font>";

            strDiv += "                </td>";

            strDiv += "                <td style=\"width: 10%; height: 26px\">";

            // Sending calls SendFileInfo first and then hides this panel; the close button beside
            // it only hides the panel without sending.
            strDiv += "         <input id=\"SendFile\" type=\"button\" value=\"发送\" onclick=\"SendFileInfo();PowerTalk_showOrHide2(0)\" />";

            strDiv += "              </td>";

            strDiv += "              <td style=\"width: 13%; height: 26px\">";

            strDiv += "              <input name=\"Submit2\" onclick=\"PowerTalk_showOrHide2(0)\" type=\"button\" value=\"关闭\" />";

            strDiv += "                         </td>   ";

            strDiv += "            </tr>";

            strDiv += "        </table>";

            strDiv += "    </div>";

            strDiv += "</span>";

            return strDiv;

            

        }



    }

}

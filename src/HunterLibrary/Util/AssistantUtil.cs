/*
 * Holds three snippets of page code for a floating assistant icon with a menu and an input dialog.
 * The HTML snippet is itself JavaScript that builds the markup and appends it to the body, so it
 * has to run before the JavaScript snippet. Otherwise the getElementById lookups in the JavaScript
 * snippet return null and the addEventListener calls throw. The plan-creation actions send a JSON
 * string with type 'plan-creation' and the textarea text to the host through
 * window.chrome.webview.postMessage.
 */
namespace HunterLibrary.Util
{
    public class AssistantUtil
    {
        
        /// <summary>
        /// The template literal holds the icon, a hidden menu and a hidden dialog. The menu items
        /// and buttons carry the ids that the JavaScript snippet binds to. Only two of the four
        /// menu items have ids, so the other two get no handlers.
        /// </summary>
        public const string HTML = @"
        var robotContainer = document.createElement('div');
        robotContainer.innerHTML = `<div id=""robot-container"">
    <img src=""https://assets.example/images/Assistant.png"" id=""robot-icon"" style='width: 150px; height: 150px;'/>
    <div id=""menu"" style=""display: none;"">
        <ul>
            <li id=""describe-requirement"">描述需求</li>
            <li id=""plan-creation"">方案制作</li>
            <li>详细设置</li>
            <li>执行采集</li>
        </ul>
    </div>
</div>
<div id=""dialog-box"" style=""display: none;"">
    <textarea id=""user-input""></textarea>
    <button id=""confirm-button"">保存</button>
    <button id=""plan-creation-button"">方案制作</button>
    <button id=""cancel-button"">取消</button>
</div>
`;
        document.body.appendChild(robotContainer);";
        /// <summary>
        /// The icon is fixed at the top right with z-index 1000, and the dialog uses 1001 so it
        /// stays above the icon where they overlap. Setting left to 50% and then translateX(-50%)
        /// centres the dialog horizontally.
        /// </summary>
        public const string CSS = @"
#robot-container {
    position: fixed;
    top: 50px;
    right: 10px;
    z-index: 1000; /* 确保在最顶层 */
}

#menu ul {
    list-style-type: none;
    padding: 0;
    margin: 0;
    background-color: #f0f0f0;
    border: 1px solid #ddd;
    border-radius: 4px;
}

#menu ul li {
    padding: 8px 12px;
    cursor: pointer;
}
/* Add CSS for the Dialog Box */
#dialog-box {
    position: fixed;
    top: 100px;
    left: 50%;
    transform: translateX(-50%);
    z-index: 1001;
    background-color: white;
    padding: 20px;
    border: 1px solid #ddd;
}
";

        /// <summary>
        /// The menu toggle compares the inline display value, which the markup sets to 'none', so
        /// the first click shows the menu and the next click hides it. The save button only logs
        /// the text. The dialog's plan-creation button posts the text and closes the dialog, while
        /// the menu's plan-creation item posts the current textarea value without opening or
        /// closing the dialog.
        /// </summary>
        public const string JavaScript = @"
document.getElementById('robot-icon').addEventListener('click', function() {
    var menu = document.getElementById('menu');
    menu.style.display = menu.style.display === 'none' ? 'block' : 'none';
});
document.getElementById('describe-requirement').addEventListener('click', function() {
    document.getElementById('dialog-box').style.display = 'block';
});

document.getElementById('confirm-button').addEventListener('click', function() {
    var userInput = document.getElementById('user-input').value;
    console.log(userInput); // You can process the input here
    document.getElementById('dialog-box').style.display = 'none';
});

document.getElementById('plan-creation-button').addEventListener('click', function() {
    var messageObject = {
        type: 'plan-creation',
        userInput: document.getElementById('user-input').value
    };
    var messageString = JSON.stringify(messageObject);
    window.chrome.webview.postMessage(messageString);
    document.getElementById('dialog-box').style.display = 'none';
});

document.getElementById('cancel-button').addEventListener('click', function() {
    document.getElementById('dialog-box').style.display = 'none';
});

document.getElementById('plan-creation').addEventListener('click', function() {
    var messageObject = {
        type: 'plan-creation',
        userInput: document.getElementById('user-input').value
    };
    var messageString = JSON.stringify(messageObject);
    window.chrome.webview.postMessage(messageString);
});
";
    }
}

// Stand-in for the WhatsApp Web script: defines WPP with the members the send loop calls.
window.WPP = window.WPP || { isReady: true };

<html>
<head><title>Wallpaperio Maker</title></head>
<body>
<p>Help: choose an image in the Editor, pick your device and save.</p>
<p><a href="../start/index.php">Start page</a></p>
</body>
</html>

<html>
<head><title>Wallpaperio Maker</title></head>
<body>
<p><a href="../help/index.php">Help</a></p>
<p><a href="../go/make.php">Make a wallpaper</a></p>
<p><a href="../go/redirect.php">Help, by redirect</a></p>
<p><a href="../go/download.php">Download a sample wallpaper</a></p>
</body>
</html>

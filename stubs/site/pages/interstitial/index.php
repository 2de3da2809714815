<html>
<head><title>Interstitial</title></head>
<body>
<p>Advertisement</p>
<p><a href="../close/wallpaper.php">Close and make another wallpaper</a></p>
<p><a href="../close/library.php">Close and open the library</a></p>
</body>
</html>

<html>
<head><title>Go:MakeWallpaper</title></head>
<body>
</body>
</html>
